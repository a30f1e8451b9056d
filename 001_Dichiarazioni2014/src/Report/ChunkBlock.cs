/*
 * Builds iTextSharp chunks that never wrap mid-text, because their split rule rejects every
 * character.
 */
using iTextSharp.text;
using Dichiarazioni2014.BusinesEntityLayer;
using System.Windows.Forms.VisualStyles;

namespace Dichiarazioni2014.Report
{
	internal class ChunkBlock : Chunk
	{
		public ChunkBlock(string str)
		{
			// The rule is set before the text is appended, so no default break point applies.
			base.SetSplitCharacter(new NoSplitCharacter());
			base.Append(str);
		}
	}

	internal class NoSplitCharacter : ISplitCharacter
	{ 
		public bool IsSplitCharacter(int start, int current, int end, char[] cc, iTextSharp.text.pdf.PdfChunk[] ck)
		{
			return false;
		}
	}
}
