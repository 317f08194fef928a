/*
 * JSON envelope that ParseResponse unwraps; callers receive only Result.
 */
namespace Licensing.ApiClient.Models.Responses
{
    public class Response<T>
    {
        public T Result { get; set; }
        public int StatusCode { get; set; }
    }
}
