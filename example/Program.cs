using System;
using System.Text;
using LatinicauCirilicuiCirilicauLatinicu;
using Tools;

namespace Example
{
    /// <summary>
    /// Reads all of standard input and prints what each public call makes of it, under the call's
    /// name.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // Mono falls back to ASCII under a C locale, which prints "?" for every Cyrillic letter.
            Console.InputEncoding = new UTF8Encoding(false);
            Console.OutputEncoding = new UTF8Encoding(false);
            string text = Console.In.ReadToEnd();

            Print("Utils1.LatinicauCirilicuiCirilicauLatinicu", Utils1.LatinicauCirilicuiCirilicauLatinicu(text));
            Print("Utils1.ispravakC", Utils1.ispravakC(text));
            Print("Utils.LatinicauCirilicuiCirilicauLatinicu", Utils.LatinicauCirilicuiCirilicauLatinicu(text));
            Print("Utils.ispravak", Utils.ispravak(text));
            Print("Utils.pravopis", Utils.pravopis(text));
        }

        static void Print(string name, string result)
        {
            Console.WriteLine(name);
            Console.WriteLine(result.TrimEnd('\r', '\n'));
        }
    }
}
