/*
 * Uses the conditional operator to pick a value from a boolean, once for an int and once for
 * printed text.
 */
using System;

namespace OperadorCondicional
{
    class Program
    {
        static void Main(string[] args)
        {
            bool a = true;
            // Since a is true, x becomes 13; false would give 14.
            int x = a
                ? 13
                : 14;

            Console.WriteLine("x é {0}", x);
            Console.WriteLine("Condição é  {0}",a 
                ? "TRUE" 
                : "FALSE");
            Console.ReadKey();
        }
    }
}
