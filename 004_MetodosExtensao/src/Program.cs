/*
 * Prints every prime below 50 using the int extension, then waits for a key before exiting.
 */
using System;

namespace MetodosExtensao
{
    class Program
    {
        static void Main(string[] args)
        {
            for (int i = 0; i < 50; i++)
            {
                if (i.IsPrimo())
                {
                    Console.WriteLine(i);
                }
            }
            Console.ReadKey();
        }
    }
}
