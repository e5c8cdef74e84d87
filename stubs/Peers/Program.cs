// Starts one of the stand-ins for the machines the program talks to (vision PCs, CIM host, barcode
// readers, power meter, SQL Server): "mono Peers.exe <Name> <args...>" calls Run(args) of the public
// static class Peers.<Name>.
using System;
using System.Linq;
using System.Net;
using System.Reflection;

namespace Peers
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Type type = args.Length > 0 ? typeof(Program).Assembly.GetType("Peers." + args[0]) : null;
            MethodInfo run = type == null ? null : type.GetMethod("Run", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string[]) }, null);
            if (run == null)
            {
                string names = string.Join(" ", typeof(Program).Assembly.GetTypes()
                    .Where(t => t.IsPublic && t.GetMethod("Run", new[] { typeof(string[]) }) != null)
                    .Select(t => t.Name));
                Console.Error.WriteLine("usage: mono Peers.exe <Name> <args...>   names: " + names);
                return 1;
            }
            try
            {
                run.Invoke(null, new object[] { args.Skip(1).ToArray() });
                return 0;
            }
            catch (TargetInvocationException ex)
            {
                Console.Error.WriteLine(args[0] + ": " + ex.InnerException.Message);
                return 1;
            }
        }

        /// <summary>
        /// Parses a listening address and refuses anything outside 127.0.0.0/8: the stand-ins serve
        /// this machine only.
        /// </summary>
        public static IPAddress Loopback_Address(string text)
        {
            IPAddress address = IPAddress.Parse(text);
            if (address.GetAddressBytes().Length != 4 || address.GetAddressBytes()[0] != 127)
            {
                throw new ArgumentException(text + " is not in 127.0.0.0/8");
            }
            return address;
        }
    }
}
