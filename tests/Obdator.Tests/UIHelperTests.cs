/*
 * Checks the image helpers against real files: telling a format from a file's leading bytes,
 * finding the extension for a path given without one, and reading a file whole as bytes. xUnit
 * makes a new instance for each fact. Each fact therefore gets a fresh folder from the
 * constructor, and Dispose deletes it with its contents. Files enter the folder only through
 * Write.
 */
using Obdator.Common.Helpers;
using System;
using System.IO;
using Xunit;

namespace Obdator.Tests
{
    /// <summary>
    /// Image files told by their headers and read as blobs.
    /// </summary>
    public class UIHelperTests : IDisposable
    {
        /// <summary>
        /// These are the header bytes the tests expect to be reported as png. They are also the
        /// expected blob contents.
        /// </summary>
        private static readonly byte[] PngBytes = { 137, 80, 78, 71, 13, 10, 26, 10, 0, 0, 0, 13 };

        /// <summary>
        /// A GUID in "N" format gives a unique name without dashes, so runs never share files.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public UIHelperTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            // The delete is recursive because facts leave files behind, and deleting a non-empty
            // folder otherwise throws.
            Directory.Delete(_folder, true);
        }

        private string Write(string name, byte[] bytes)
        {
            var path = Path.Combine(_folder, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        [Fact]
        public void FormatIsToldByTheHeader()
        {
            Assert.Equal("png", UIHelper.GetImageFileFormat(Write("a.png", PngBytes)));
            Assert.Equal("tiff", UIHelper.GetImageFileFormat(Write("b.tiff", new byte[] { 73, 73, 42, 0, 8, 0, 0, 0 })));
            // The name ends in .png but the content matches no known header, so the result is
            // empty.
            Assert.Equal("", UIHelper.GetImageFileFormat(Write("c.png", new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 })));
            // A missing file also gives an empty string instead of an exception.
            Assert.Equal("", UIHelper.GetImageFileFormat(Path.Combine(_folder, "missing.png")));
        }

        [Fact]
        public void ExtensionlessPathFindsThePngBesideIt()
        {
            Write("snapshot.png", PngBytes);
            // Only snapshot.png exists. This path without an extension must resolve to it for the
            // extension, the format and the blob.
            var path = Path.Combine(_folder, "snapshot");

            Assert.Equal(".png", UIHelper.GetImageFileExtension(path));
            Assert.Equal("png", UIHelper.GetImageFileFormat(path));
            Assert.Equal(PngBytes, UIHelper.ImageFileToBlob(path));
        }

        [Fact]
        public void BlobIsTheFileOrNull()
        {
            Assert.Equal(PngBytes, UIHelper.ImageFileToBlob(Write("a.png", PngBytes)));
            Assert.Null(UIHelper.ImageFileToBlob(Path.Combine(_folder, "missing.png")));
            // A missing parent folder also gives null rather than throwing.
            Assert.Null(UIHelper.ImageFileToBlob(Path.Combine(_folder, "none", "missing.png")));
        }
    }
}
