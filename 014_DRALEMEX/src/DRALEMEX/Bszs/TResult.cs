/*
 * Result holder pairing an integer Code with Message text and untyped Data.
 */
namespace DRALEMEX.Bszs
{
    public class TResult
    {
          public string Message { get; set; }
          public int Code { get; set; }
          public object Data { get; set; }
    }
}
