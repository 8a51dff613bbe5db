using System.Threading.Tasks;
using System.Windows.Media.Imaging;


namespace Obdator.Video
{
    /// <summary>
    /// Interface used by the BUR and the VideoEngine to exchange video recording information.
    /// </summary>
    public interface IVideoService
    {
        #region Methods

        /// <summary>
        /// Takes the snapshot.
        /// </summary>
        /// <param name="displayId">The display identifier.</param>
        /// <returns></returns>
        Task<BitmapSource> TakeSnapshot(int displayId);

        #endregion
    }
}
