// Stand-in for the account web service (sign-in service): the error body, {"Message": "..."}.
namespace ResumeBuilderServer
{
    public class ApiMessage
    {
        public string Message { get; set; }
    }
}
