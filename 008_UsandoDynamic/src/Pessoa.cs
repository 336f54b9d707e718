/*
 * Plain data record; ImprimirInfo resolves its Id and Nome at runtime.
 */
namespace UsandoDynamic
{
   class Pessoa
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Email { get; set; }
    }
}
