/*
 * Converts values to and from byte arrays with BinaryFormatter. Serializing accepts any object the
 * formatter supports. Both deserialize methods install ValueTypeBinder, so only primitive, enum,
 * string, decimal, Guid, DateTime and TimeSpan values, or arrays of them, are turned back into
 * objects. Any other type stops the read with SerializationException.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Obdator.Core.Extensions
{
    public static class SerializerExtension
    {
        /// <summary>
        /// 仅允许基础值类型（及其数组）被反序列化
        /// </summary>
        private sealed class ValueTypeBinder : SerializationBinder
        {
            /// <summary>
            /// The formatter calls this for each type named in the stream, and the returned type is
            /// the one it instantiates.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // An unresolvable name gives null rather than throwing, and the check below
                // rejects it.
                var type = Type.GetType(typeName + ", " + assemblyName, false);
                var elementType = type;
                // Nested and jagged arrays are unwrapped down to the innermost element, e.g.
                // int[][] is checked as int.
                while (elementType != null && elementType.IsArray)
                {
                    elementType = elementType.GetElementType();
                }

                if (elementType == null ||
                    !(elementType.IsPrimitive ||
                      elementType.IsEnum ||
                      elementType == typeof(string) ||
                      elementType == typeof(decimal) ||
                      elementType == typeof(Guid) ||
                      elementType == typeof(DateTime) ||
                      elementType == typeof(TimeSpan)))
                {
                    throw new SerializationException("Type not allowed: " + typeName);
                }

                return type;
            }
        }

        /// <summary>
        /// 将字节数组转换为指定类型的对象
        /// </summary>
        /// <typeparam name="T">指定类型</typeparam>
        /// <param name="_byteArray">字节数组</param>
        /// <returns>转换为指定类型的对象</returns>
        public static T BinaryDeserialize<T>(this byte[] _byteArray)
        {
            // An empty array yields default(T), e.g. 0 for int or null for a reference type; a
            // null array throws NullReferenceException on Length.
            if (_byteArray.Length == 0)
            {
                return default(T);
            }

            using (var memoryStream = new MemoryStream(_byteArray))
            {
                IFormatter iFormatter = new BinaryFormatter { Binder = new ValueTypeBinder() };
                // The cast throws InvalidCastException when the stored value is not a T.
                return (T)iFormatter.Deserialize(memoryStream);
            }
        }

        /// <summary>
        /// 将字节数组转换为 object 类型的对象
        /// </summary>
        /// <param name="_byteArray">字节数组</param>
        /// <returns>物件</returns>
        public static object BinaryDeserialize(this byte[] _byteArray)
        {
            if (_byteArray.Length == 0)
            {
                return null;
            }

            using (var memoryStream = new MemoryStream(_byteArray))
            {
                IFormatter iFormatter = new BinaryFormatter { Binder = new ValueTypeBinder() };
                return iFormatter.Deserialize(memoryStream);
            }
        }

        /// <summary>
        /// 将对象转换为字节数组
        /// </summary>
        /// <param name="_object">物件</param>
        /// <returns>字节数组</returns>
        public static byte[] BinarySerialize(this object _object)
        {
            using (var memoryStream = new MemoryStream())
            {
                IFormatter iFormatter = new BinaryFormatter();
                iFormatter.Serialize(memoryStream, _object);
                return memoryStream.ToArray();
            }
        }
    }
}
