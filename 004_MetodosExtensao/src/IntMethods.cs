/*
 * Extends int with a primality test by trial division, rejecting values below 2 and even numbers
 * other than 2.
 */
using System;

namespace MetodosExtensao
{
    static class IntMethods
    {
        public static bool IsPrimo(this int numero)
        {
            if (numero < 2)
                return false;
            if (numero % 2 == 0)
                if (numero == 2)
                    return true;
                else
                    return false;
            // A factor above the root pairs with one below; for 49, lmt is 7, so 7 is tried.
            int lmt = (int)Math.Sqrt(numero);
            for (int i = 3; i <= lmt; i += 2)
            {
                if (numero % i == 0)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
