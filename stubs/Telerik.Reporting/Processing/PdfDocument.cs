// Part of the Telerik Reporting stand-in (the PDF rendering extension): writes a plain PDF 1.4 of
// text lines on A4 pages in Helvetica, each line's cells in equal columns.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Telerik.Reporting.Processing
{
	static class PdfDocument
	{
		const int PageWidth = 595, PageHeight = 842, Margin = 50, FontSize = 10, Leading = 14;

		public static byte[] Write(IReadOnlyList<string[]> lines)
		{
			var pages = new List<StringBuilder> { new StringBuilder() };
			int y = PageHeight - Margin - FontSize;
			foreach(var cells in lines)
			{
				if(y < Margin)
				{
					pages.Add(new StringBuilder());
					y = PageHeight - Margin - FontSize;
				}
				int width = (PageWidth - 2 * Margin) / cells.Length;
				for(int i = 0; i < cells.Length; i++)
					pages[^1].Append($"BT /F1 {FontSize} Tf 1 0 0 1 {Margin + i * width} {y} Tm ({Escape(cells[i])}) Tj ET\n");
				y -= Leading;
			}

			var latin1 = Encoding.Latin1;
			var output = new MemoryStream();
			var offsets = new List<long>();
			void Add(string text) => output.Write(latin1.GetBytes(text));
			void Object(string body)
			{
				offsets.Add(output.Position);
				Add($"{offsets.Count} 0 obj\n{body}\nendobj\n");
			}

			Add("%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n");
			var kids = new StringBuilder();
			for(int p = 0; p < pages.Count; p++) kids.Append($"{4 + 2 * p} 0 R ");
			Object("<< /Type /Catalog /Pages 2 0 R >>");
			Object($"<< /Type /Pages /Kids [ {kids}] /Count {pages.Count} >>");
			Object("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
			for(int p = 0; p < pages.Count; p++)
			{
				Object($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {PageWidth} {PageHeight}] /Resources << /Font << /F1 3 0 R >> >> /Contents {5 + 2 * p} 0 R >>");
				string content = pages[p].ToString();
				Object($"<< /Length {latin1.GetByteCount(content)} >>\nstream\n{content}endstream");
			}

			long xref = output.Position;
			Add($"xref\n0 {offsets.Count + 1}\n0000000000 65535 f \n");
			foreach(var offset in offsets) Add($"{offset:D10} 00000 n \n");
			Add($"trailer\n<< /Size {offsets.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
			return output.ToArray();
		}

		/// <summary>
		/// Characters above U+00FF become '?' and control characters become spaces, because only
		/// the standard Helvetica is used. Telerik's renderer can embed fonts that draw such text.
		/// </summary>
		static string Escape(string text)
		{
			var escaped = new StringBuilder();
			foreach(char c in text)
			{
				if(c == '\\' || c == '(' || c == ')') escaped.Append('\\').Append(c);
				else if(c < ' ') escaped.Append(' ');
				else escaped.Append(c > '\u00ff' ? '?' : c);
			}
			return escaped.ToString();
		}
	}
}
