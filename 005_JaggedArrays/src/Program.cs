using System;

namespace JaggedArrays
{
    class Program
    {
        static void Main(string[] args)
        {
            //Declarar una matriz desigual de cuatro filas con distinto número de columnas.
            int[][] arregloDesigual = null;

            arregloDesigual = new int[4][] { new int[] { 7, 9 }, new int[] { 12, 42, 26, 38 },
                new int[] {3,5,7,9,11,13}, new int[] {4,6,8 } };

            //Se recorre la matriz para imprimir los elementos de cada fila
            for (int i = 0; i < arregloDesigual.Length; i++)
           
            {

                // Labels start at 1, so row 0 prints as "Elemento(1): ".
                Console.Write("Elemento({0}): ", i + 1);

                // Bound each inner loop by its own row's Length, since rows hold 2, 4, 6 and 3
                // values; a shared column count would overrun or skip elements.
                for (int j = 0; j < arregloDesigual[i].Length; j++)
                    {
                    Console.Write(arregloDesigual[i][j] + "\t");
                }

                Console.WriteLine();
            }
                
            // Keeps the console window open until Enter is pressed.
            Console.ReadLine();
        }

    }
}
