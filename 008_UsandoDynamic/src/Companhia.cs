/*
 * Plain data record whose Id and Nome ImprimirInfo reads dynamically.
 */
namespace UsandoDynamic
{
    class Companhia
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public bool Estatal { get; set; }
    }
}
