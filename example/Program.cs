using System;
using System.Linq;
using TALBETO.Business.Util;

namespace TALBETO.Example
{
    // Prints the items of a named data source: dotnet run --project example -- NAME [ARG ...]
    public class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: TALBETO.Example <data source name> [argument ...]");
                return 1;
            }
            foreach (var item in DataSourceLoader.Load(args[0], args.Skip(1).ToArray<object>()))
            {
                Console.WriteLine(item.Value + "\t" + item.Text);
            }
            return 0;
        }
    }
}
