/*
 * Checks that a text file holds markers "1>", "2>" and so on in order, printing each number found
 * and exiting 0 only when their count equals ItemCount.
 */
using System;
using System.IO;
using System.Linq;

namespace CheckSequence
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("CheckSequence [filename] [ItemCount]");
                return 0;
            }

            using TextReader tr = new StreamReader(args[0]);
            int foundcount = 1;
            string line;
            while((line = tr.ReadLine())!=null)
            {
                
                // Only the next expected number is sought, so out-of-order markers are skipped,
                // and each line counts at most once.
                string marker = foundcount.ToString()+">";
                if(line.Contains(marker))
                {
                    Console.Write(foundcount.ToString()+" ");
                    foundcount++;
                }
            }
            Console.WriteLine();
            if (foundcount == int.Parse(args[1]) + 1) return 0;
            else return 1;
           
        }
    }

    
}
