/*
 * Holds a suffix's start index and text, plus an LCP value that the printing loop sets later.
 */
namespace BioInf_Skripta
{
	class Suffix
	{
		int lcp;
		int ind;
		string txt;

		public Suffix(int id, string txt)
		{
			this.index = id;
			this.text = txt;
		}

		public int LCP { get => lcp; set => lcp = value; }
		public int index { get => ind; set => ind = value; }
		public string text { get => txt; set => txt = value; }
	}
}
