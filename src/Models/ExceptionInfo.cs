/*
 * Value type holding an error code and two optional texts; the client base sets only ErrorCode, to
 * an HTTP status name, leaving both texts null.
 */
namespace UniversalGovDbService.Client.Models
{
    public struct ExceptionInfo
    {
        public string ErrorCode { get; set; }

        public string TextRu { get; set; }

        public string TextKk { get; set; }

        public ExceptionInfo(string errorCode, string textRu, string textKk)
        {
            ErrorCode = errorCode;
            TextRu    = textRu;
            TextKk    = textKk;
        }

        public ExceptionInfo(string errorCode) : this(errorCode, null, null)
        {
        }
    }
}
