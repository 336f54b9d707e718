/*
 * Prints a static name property three times, showing its getter return "Default" whenever the
 * backing field is null.
 */
using System;

namespace Operador_AvaliacaoNull
{
    class Program
    {
        static string _nome;
        static string Nome
        {
            get { return _nome ?? "Default"; }
            set
            {
                _nome = value;
            }
        }
        static void Main(string[] args)
        {
            Console.WriteLine(Nome);
            Nome = "Fulano";
            Console.WriteLine(Nome);
            // Assigning null stores null, so the next read falls back to "Default" again.
            Nome = null;
            Console.WriteLine(Nome);
            Console.ReadKey();
        }
    }
}
