using System.Text;
using Newtonsoft.Json;

namespace Core.Extensions
{
    /// <summary>
    /// Turns a value into bytes and back; FromByteArray reads what ToByteArray wrote.
    /// </summary>
    public static class ByteArrayExtensions
    {
        public static byte[] ToByteArray<T>(this T value)
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
        }

        public static T FromByteArray<T>(this byte[] data)
        {
            return JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(data));
        }
    }
}
