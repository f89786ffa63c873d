using System;
using System.Globalization;

namespace SELLEVEL.Nntp
{
	/// <summary>One XOVER line: number, subject, from, date, message-id, references, bytes, lines (tab-separated).</summary>
	public class ArticleHeader
	{
		public int ArticleID { get; private set; }
		public string Subject { get; private set; }
		public string From { get; private set; }
		/// <summary>Without the angle brackets (GetHeader and GetBody add them).</summary>
		public string MessageID { get; private set; }

		/// <exception cref="FormatException">If the line is not an overview line.</exception>
		public ArticleHeader(string xoverLine)
		{
			string[] fields = xoverLine.TrimEnd('\r', '\n').Split('\t');
			if (fields.Length < 8)
				throw new FormatException("Not an overview line: " + xoverLine);

			ArticleID = int.Parse(fields[0], CultureInfo.InvariantCulture);
			Subject = fields[1];
			From = fields[2];
			MessageID = fields[4].Trim().TrimStart('<').TrimEnd('>');
		}
	}
}
