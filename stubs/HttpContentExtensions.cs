// Stands in for System.Net.Http.Formatting, whose served builds read no System.Json values.
using System.Json;
using System.Threading.Tasks;

namespace System.Net.Http.Formatting
{
    public static class HttpContentExtensions
    {
        public static Task<T> ReadAsAsync<T>(this HttpContent content) where T : JsonValue
        {
            return content.ReadAsStreamAsync().ContinueWith(stream => (T)JsonValue.Load(stream.Result));
        }
    }
}
