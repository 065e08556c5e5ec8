/*
 * Builds a suffix array for the first line of ulaz.txt and prints each suffix with its start index
 * and its LCP, the length of the prefix it shares with the previous suffix in sorted order. Every
 * suffix becomes a Suffix object, the list is sorted by text, and then it is walked once. The
 * first entry prints with no LCP, and each later one is compared character by character with its
 * predecessor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace BioInf_Skripta
{
    class Program
    {
        static void Main(string[] args)
        {
            StreamReader sr = new StreamReader("ulaz.txt");

            // A missing first line becomes an empty string, so no suffixes are built and only the
            // header and rules print.
            string text= sr.ReadLine() ?? "";
            sr.Close();
            List<Suffix> s_array = new List<Suffix>();
            for (int i = 0; i < text.Length; i++)
            {
                s_array.Add(new Suffix(i, text.Substring(i, text.Length - i)));
            }

            //  sort po SUFFIKSU
            s_array = (from s in s_array orderby s.text select s).ToList();

            Console.WriteLine("INDEX     LCP     SUFFIX");
            Console.WriteLine("--------------------------");
            bool first = true;

            foreach (Suffix s in s_array)
            {

                if (first)
                {
                    first = false;
                    Console.WriteLine(" {0,-18}{1}",s.index,s.text);
                }
                else
                {
                    int cnt = 0;
                    // IndexOf matches by reference here, because each Suffix is a separate object,
                    // so it finds this entry's own slot.
                    Suffix prev = s_array[s_array.IndexOf(s) - 1];

                    // For "ana" after "a", index 0 matches and the loop stops at i=1 because prev
                    // is exhausted, giving LCP 1.
                    for (int i = 0; i < s.text.Length; i++)
                    {
                        if (prev.text.Length > i)
                        {
                            if (s.text[i] == prev.text[i])
                                cnt++;
                            else
                                break;
                        }
                        else
                            break;
                    }
                    s.LCP = cnt;
                    Console.WriteLine(" {0, -9}{1, -9}{2}", s.index, s.LCP, s.text);
                }
            }

            Console.WriteLine("--------------------------");

            Console.ReadLine();
        }
    }
}
