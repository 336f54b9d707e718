/*
 * Builds the same four-element int array several ways, then a 3-by-4 rectangular array and a
 * jagged array whose rows differ in length; nothing is printed or returned.
 */
namespace Arrays
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] players = new int[4];

            players[0] = 13;
            players[1] = 14;
            players[2] = 15;
            players[3] = 16;

            int[] players2 = { 13, 14, 15, 16 };

            int[] players3 =
            {
              13,  
              14,  
              15,
              16
            };

            // The trailing comma after 16 is allowed and adds no element, so this array still
            // holds four values.
            int[] players4 =
            {
              13,  
              14,  
              15,
              16, 
            };

            int[,] twoDArray =
                {
                    {1,2,3,4},
                    {5,6,7,8},
                    {9,10,11,12}
                };

            // Row 0, column 1 holds 2, which converts implicitly to the float 2.0.
            float thrower = twoDArray[0, 1];

            int[][] jArray = new int[5][];

            jArray[0] = new int[3];
            jArray[1] = new int[5];
            jArray[2] = new int[2];
            jArray[3] = new int[8];
            jArray[4] = new int[10];

            // Each literal replaces the zero-filled row allocated above, with the same length: 3,
            // 5, 2, 8 and 10.
            jArray[0] = new int[] { 3, 5, 7 };
            jArray[1] = new int[] { 1, 0, 2, 4, 6 };
            jArray[2] = new int[] { 1, 6 };
            jArray[3] = new int[] { 1, 0, 2, 4, 6, 45, 67, 78 };
            jArray[4] = new int[] { 1, 0, 2, 4, 6, 34, 54, 67, 87, 78 };

        }
    }
}
