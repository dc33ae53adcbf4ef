/*
 * Text of the engine stand-in: the 14 standard Type 1 fonts (not embedded, widths from their
 * Adobe font metrics), and markup with <b>, <i>, <u>, <br> and <ul><li> laid out in lines.
 */
using System;
using System.Collections.Generic;
using System.Text;

using PdfSharp.Pdf;
using UglyToad.PdfPig.Fonts.Standard14Fonts;

namespace PDFlibAX
{
    public partial class PDFlibraryClass
    {
        /// <summary>
        /// Standard fonts by number: 0-3 Courier, 4-7 Helvetica, 8-11 Times (regular, bold,
        /// italic, bold italic), 12 Symbol, 13 ZapfDingbats.
        /// </summary>
        static readonly string[] StandardFonts =
        {
            "Courier", "Courier-Bold", "Courier-Oblique", "Courier-BoldOblique",
            "Helvetica", "Helvetica-Bold", "Helvetica-Oblique", "Helvetica-BoldOblique",
            "Times-Roman", "Times-Bold", "Times-Italic", "Times-BoldItalic",
            "Symbol", "ZapfDingbats",
        };

        /// <summary>
        /// Keeps the selected standard font (4, Helvetica, to start) and the text size (12 to
        /// start), and turns text into text operators that Draw appends to the selected page.
        /// DrawText writes one string at a point, while DrawHTMLText runs markup through Layout and
        /// then has LineOperators draw each line with its bullet and underlines. Layout splits the
        /// markup into styled pieces and wraps words by widths that Widths reads once per font from
        /// PdfPig's font metrics and keeps in a locked table shared by all instances. Styled moves
        /// the bold and italic flags onto the four variants of the selected family and leaves fonts
        /// 12 and 13 as they are. FontResource adds a font dictionary to a page's resources on
        /// first use and reuses one dictionary object per font within the document, and WinAnsi
        /// turns U+2022 into the bullet code and every other character above 255 into '?'.
        /// </summary>
        const int Bold = 1, Italic = 2, Underline = 4;
        const char Bullet = '\u0095';

        static readonly Dictionary<int, double[]> widths = new Dictionary<int, double[]>();

        int font = 4;
        double textSize = 12;

        /// <summary>
        /// Adds one of the standard fonts by its number (see StandardFonts). 002 selects a
        /// standard font by that number, so the number is the font's ID for SelectFont.
        /// </summary>
        public int AddStandardFont(int standardFontID)
        {
            return standardFontID >= 0 && standardFontID < StandardFonts.Length ? standardFontID : 0;
        }

        public int SelectFont(int fontID)
        {
            if (fontID < 0 || fontID >= StandardFonts.Length)
                return 0;
            font = fontID;
            return 1;
        }

        public string FontName()
        {
            return StandardFonts[font];
        }

        public int SetTextSize(double newTextSize)
        {
            textSize = newTextSize;
            return 1;
        }

        public int DrawText(double left, double top, string text)
        {
            Document document = Selected;
            if (document == null)
                return 0;
            Draw(document, TextOperators(font, left, Y(top), text, document));
            return 1;
        }

        /// <summary>The markup wrapped inside width, its first line's top at top.</summary>
        public int DrawHTMLText(double left, double top, double width, string htmlText)
        {
            Document document = Selected;
            if (document == null)
                return 0;
            StringBuilder operators = new StringBuilder();
            double baseline = Y(top) - textSize;
            foreach (Line line in Layout(htmlText, width))
            {
                operators.Append(LineOperators(document, line, left, baseline));
                baseline -= LineHeight;
            }
            Draw(document, operators.ToString());
            return 1;
        }

        /// <summary>The standard font of the selected font's family in the given bold and italic style.</summary>
        int Styled(int style)
        {
            return font < 12 ? font - font % 4 + (style & (Bold | Italic)) : font;
        }

        double LineHeight
        {
            get { return textSize * 1.2; }
        }

        /// <summary>The resource name of a standard font on the selected page, added on first use.</summary>
        static string FontResource(Document document, int standardFont)
        {
            PdfDictionary fonts = Dictionary(document.Pdf, document.Pdf.Pages[document.Page - 1].Resources, "/Font");
            string name = "/StdF" + standardFont;
            if (!fonts.Elements.ContainsKey(name))
            {
                PdfDictionary dictionary;
                if (!document.Fonts.TryGetValue(standardFont, out dictionary))
                {
                    dictionary = new PdfDictionary(document.Pdf);
                    dictionary.Elements["/Type"] = new PdfName("/Font");
                    dictionary.Elements["/Subtype"] = new PdfName("/Type1");
                    dictionary.Elements["/BaseFont"] = new PdfName("/" + StandardFonts[standardFont]);
                    if (standardFont < 12)
                        dictionary.Elements["/Encoding"] = new PdfName("/WinAnsiEncoding");
                    document.Pdf.Internals.AddObject(dictionary);
                    document.Fonts[standardFont] = dictionary;
                }
                fonts.Elements[name] = dictionary.Reference;
            }
            return name;
        }

        /// <summary>Widths in thousandths of the text size by character code, from the font's metrics.</summary>
        static double[] Widths(int standardFont)
        {
            lock (widths)
            {
                double[] codes;
                if (!widths.TryGetValue(standardFont, out codes))
                {
                    codes = new double[256];
                    var metrics = Standard14.GetAdobeFontMetrics(StandardFonts[standardFont]).CharacterMetrics;
                    foreach (var metric in metrics.Values)
                        if (metric.CharacterCode >= 0 && metric.CharacterCode < 256)
                            codes[metric.CharacterCode] = metric.Width.X;
                    if (metrics.ContainsKey("bullet"))
                        codes[Bullet] = metrics["bullet"].Width.X;
                    widths[standardFont] = codes;
                }
                return codes;
            }
        }

        double TextWidth(string text, int standardFont)
        {
            double[] codes = Widths(standardFont);
            double width = 0;
            foreach (char c in text)
                width += codes[WinAnsi(c)];
            return width * textSize / 1000;
        }

        static char WinAnsi(char c)
        {
            if (c == '\u2022')
                return Bullet;
            return c < 256 ? c : '?';
        }

        /// <summary>A PDF string literal of the text in the fonts' single-byte encoding.</summary>
        static string Literal(string text)
        {
            StringBuilder literal = new StringBuilder("(");
            foreach (char c in text)
            {
                if (c == '(' || c == ')' || c == '\\')
                    literal.Append('\\');
                literal.Append(WinAnsi(c));
            }
            return literal.Append(')').ToString();
        }

        string TextOperators(int standardFont, double x, double y, string text, Document document)
        {
            return "BT " + FontResource(document, standardFont) + " " + N(textSize) + " Tf " + N(x) + " " + N(y) + " Td " + Literal(text) + " Tj ET\n";
        }

        class Piece
        {
            public string Text;
            public int Style;
            public double X;
            public double Width;
        }

        class Line
        {
            public double Indent;
            public bool Bullet;
            public double Width;
            public List<Piece> Pieces = new List<Piece>();
        }

        const double ItemIndent = 18;

        /// <summary>
        /// Lays markup out in lines no wider than width (0: no wrapping): <b>, <i>, <u> style the
        /// words, <br> and a new <li> start a line, each list level indents its items and an item
        /// begins with a bullet.
        /// </summary>
        List<Line> Layout(string markup, double width)
        {
            List<Line> lines = new List<Line> { new Line() };
            int style = 0, level = 0;
            bool space = false;
            int i = 0;
            while (i < markup.Length)
            {
                Line line = lines[lines.Count - 1];
                if (markup[i] == '<')
                {
                    int end = markup.IndexOf('>', i);
                    if (end < 0)
                        end = markup.Length;
                    string tag = markup.Substring(i + 1, Math.Max(0, end - i - 1)).Trim().ToLowerInvariant();
                    i = end + 1;
                    switch (tag)
                    {
                        case "b": style |= Bold; break;
                        case "/b": style &= ~Bold; break;
                        case "i": style |= Italic; break;
                        case "/i": style &= ~Italic; break;
                        case "u": style |= Underline; break;
                        case "/u": style &= ~Underline; break;
                        case "br": case "br/": case "br /":
                            lines.Add(new Line { Indent = line.Indent });
                            space = false;
                            break;
                        case "ul": level++; break;
                        case "/ul": level--; break;
                        case "li":
                            if (line.Pieces.Count > 0 || line.Bullet)
                                lines.Add(line = new Line());
                            line.Indent = level * ItemIndent;
                            line.Bullet = true;
                            space = false;
                            break;
                    }
                    continue;
                }
                int next = markup.IndexOf('<', i);
                if (next < 0)
                    next = markup.Length;
                string text = markup.Substring(i, next - i);
                i = next;
                string[] words = text.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.None);
                for (int w = 0; w < words.Length; w++)
                {
                    string word = words[w];
                    space |= w > 0;
                    if (word.Length == 0)
                        continue;
                    int standardFont = Styled(style);
                    double wordWidth = TextWidth(word, standardFont);
                    double gap = space && line.Pieces.Count > 0 ? TextWidth(" ", standardFont) : 0;
                    if (width > 0 && line.Pieces.Count > 0 && line.Indent + line.Width + gap + wordWidth > width)
                    {
                        lines.Add(line = new Line { Indent = line.Indent });
                        gap = 0;
                    }
                    line.Pieces.Add(new Piece { Text = (gap > 0 ? " " : "") + word, Style = style, X = line.Width, Width = gap + wordWidth });
                    line.Width += gap + wordWidth;
                    space = false;
                }
            }
            return lines;
        }

        /// <summary>Content operators for one laid-out line with its baseline at y.</summary>
        string LineOperators(Document document, Line line, double left, double y)
        {
            StringBuilder operators = new StringBuilder();
            double x = left + line.Indent;
            if (line.Bullet)
                operators.Append(TextOperators(4, x - ItemIndent / 2, y, Bullet.ToString(), document));
            foreach (Piece piece in line.Pieces)
            {
                operators.Append(TextOperators(Styled(piece.Style), x + piece.X, y, piece.Text, document));
                if ((piece.Style & Underline) != 0)
                    operators.Append("q " + N(textSize / 20) + " w " + N(x + piece.X) + " " + N(y - textSize / 8) + " m "
                        + N(x + piece.X + piece.Width) + " " + N(y - textSize / 8) + " l S Q\n");
            }
            return operators.ToString();
        }
    }
}
