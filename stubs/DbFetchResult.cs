// Stand-in for the connection library's result of a database call.
namespace Cisco.Unity.Connection
{
    public class DbFetchResult
    {
        public bool Successful { get; set; }

        public string SQLQuery { get; set; }

        public string ErrorDetails { get; set; }

        public override string ToString()
        {
            return Successful ? "no error" : ErrorDetails;
        }
    }
}
