// Stand-in for the account web service (sign-in service): the program. It listens on 127.0.0.1 only,
// on the port given as first argument (5055 by default), until stopped.
namespace ResumeBuilderServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5055;
            AccountServer.Create(port).Run();
        }
    }
}
