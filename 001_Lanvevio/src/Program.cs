using System;
using System.IO;

namespace Lanvevio
{
    class Program
    {
        static void Main(string[] args)
        {
            MostraPasta("C:\\",false);
            MostraPasta("C:\\dados",false);
        }

        static void MostraPasta(string raiz = "C:\\",bool mostraCaminhoCompleto = false)
        {
            foreach (var pasta in Directory.EnumerateDirectories(raiz))
            {
                // Path.GetFileName keeps only the last path segment, so "C:\dados\x" prints as
                // "x".
                var nome = mostraCaminhoCompleto ? pasta : Path.GetFileName(pasta);
                Console.WriteLine(nome);
            }
            // Waits for a key after each listing, so Main's second listing appears only after a
            // keypress.
            Console.ReadKey();
        }
    }
}
