using System;

namespace Resumao_CSharp
{
    class Program
    {
        static void Main(string[] args)
        {
            /* Tipagem, no C# é determinado qualquer tipo,
             * Tipos:
             * Tipos Primitivos são tipos implementado pelo autor da linguagem,
             * Tipos por Objetos, tipos criados por terceiros
             * Variaveis - nome ou dados armazenados!*/
        //Estatico
            int inteiro = 13;
            MeuTipo tipoVariavel = new MeuTipo();
            // The array size 5 must equal the initializer count, or compilation fails; the output
            // names the runtime type as System.Double[].
            double[] numeros = new double[5]{1,1.5,2,2.5,3};

            MeuTipo var = new MeuTipo();
            

            var = null;
            //Dinamica
            Console.WriteLine("variável inteiro\t Tipo: {0}",inteiro.GetType());
            // GetType reports the runtime class, Resumao_CSharp.MeuTipo, because the static and
            // runtime types match here.
            Console.WriteLine("varivável Objetos\t Tipo: {0}", tipoVariavel.GetType());
            Console.WriteLine("variavel numeros\t Tipo: {0}", numeros.GetType());
            // Keeps the console window open until Enter is pressed.
            Console.ReadLine();
        }
    }
 class MeuTipo
    {
       
    }
}
