/*
 * Prints Id and Nome from unrelated objects through one dynamic parameter, so member lookup
 * happens at runtime, not compile time.
 */
using System;


namespace UsandoDynamic
{
    class Program
    {
        static void Main(string[] args)
        {
            var pessoa = new Pessoa { Id = 1, Nome = "Ricardo", Email = "ricardo@mail.example" };
            var comp = new Companhia { Id = 1313, Nome = "Microsoft", Estatal = false };

            // The anonymous object works too, because runtime binding finds its Id and Nome
            // properties.
            var tupla = new  { Id = 13, Nome="Joana", Ativo=true};

            ImprimirInfo(pessoa);
            ImprimirInfo(comp);
            ImprimirInfo(tupla);

            try
            {
                // An int has no Id member, so reading dados.Id throws at runtime.
                ImprimirInfo(13);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Opaaa...não ode chamar o método ImprimirInfo(13)");
                Console.WriteLine(ex);
            }
            Console.ReadKey();
        }

        static void ImprimirInfo(dynamic dados)
        {
            Console.WriteLine("\tID: \t{0}, \tNome: \t{1}", dados.Id, dados.Nome);
        }
    }
}
