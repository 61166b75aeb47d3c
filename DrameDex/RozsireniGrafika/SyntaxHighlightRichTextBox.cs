using DrameDex.Model;
using DrameDex.ServicesDramedex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;

namespace DrameDex.RozsireniGrafika
{
    /// <summary>
    /// Rich text box that recolours PL/SQL text once typing has paused for a second, rebuilding all
    /// formatting from scratch on each pass.
    /// </summary>
    public class SyntaxHighlightRichTextBox : Xceed.Wpf.Toolkit.RichTextBox
    {
        #region DEKLARACE

        /// <summary>
        /// Set while formatting runs, so the property changes it makes do not restart the timer and
        /// cause an endless loop.
        /// </summary>
        private bool beziFormatovani = false;

        /// <summary>
        /// One pending format: the document range to style, which style to apply, and the matched
        /// text.
        /// </summary>
        struct TagFormat { public TextRange Text; public FormatPLSQLEnum DruhFormatu; public String PlainText; } // Objekt pro tag, který je potřeba změnit
        /// <summary>
        /// Maps a Run to the offset in the paragraph's concatenated plain text where that Run
        /// begins, so regex indexes can be turned back into TextPointers.
        /// </summary>
        struct ParagraphStruktura { public Run Inline; public Int32 indexStart; } // Objekt pro nalezení úseku paragraphu, kde se tag nachází

        #endregion DEKLARACE
        #region INICIALIZACE

        private DispatcherTimer _tmrFormat = new DispatcherTimer();

        public SyntaxHighlightRichTextBox()
        {
            // Pasting is forced to plain text so that pasted formatting does not survive alongside
            // the highlighting.
            DataObject.AddPastingHandler(this, new DataObjectPastingEventHandler(SyntaxHighlightRichTextBox_Pasting));
            _tmrFormat.Tick += new EventHandler(_tmrFormat_Tick);
            // One second of quiet after the last change before highlighting runs.
            _tmrFormat.Interval = new TimeSpan(0, 0, 1);
        }

        #endregion INICIALIZACE
        #region SYSTEM

        private void SyntaxHighlightRichTextBox_Pasting(object sender, DataObjectPastingEventArgs e)
        {
            // Potřeba nastavit při vložení textu ze schránky
            e.FormatToApply = DataFormats.Text;
        }

        // Časovač, aby nereagoval na každý stisknutý znak
        protected override void OnTextChanged(System.Windows.Controls.TextChangedEventArgs e)
        {
            // Changes caused by highlighting itself are ignored here, which also skips the base
            // handler for them.
            if (beziFormatovani == true)
                return;
            base.OnTextChanged(e);
            // Stop then Start restarts the countdown, so only the last keystroke in a burst
            // triggers formatting.
            _tmrFormat.Stop();
            _tmrFormat.Start();
        }

        #endregion SYSTEM
        #region FORMÁTOVÁNÍ

        // Časovač reagující na zastavení psaní textu
        private void _tmrFormat_Tick(object sender, EventArgs e)
        {
            // Stopped first so that one pause in typing gives only one formatting pass.
            _tmrFormat.Stop();
            beziFormatovani = true;
            // This returns while beziFormatovani is still true, so after it no further text change
            // would restart the timer.
            if (base.Document == null) return;
            TextRange zakladniRozsah = new TextRange(base.Document.ContentStart, base.Document.ContentEnd);
            // All clearing and restyling forms a single change block, so undo and change
            // notifications treat it as one edit.
            base.BeginChange();
            // Every earlier style is removed so that text which no longer matches loses its
            // colour.
            zakladniRozsah.ClearAllProperties();
            ZvyrazneniSyntaxePLSQL();
            base.EndChange();
            beziFormatovani = false;
        }

        // Základní metoda pro nalezení všech Tagů a jejich následné formáticování
        private void ZvyrazneniSyntaxePLSQL()
        {

            List<TagFormat> Tagy = new List<TagFormat>();
            TextPointer paraZacatek = null;

            // Each block is cast to Paragraph, so any other block type in the document throws
            // here.
            foreach (Paragraph para in base.Document.Blocks)
            {
                TextRange paraRozsah = new TextRange(para.ContentStart, para.ContentEnd);

                List<ParagraphStruktura> InLines = new List<ParagraphStruktura>();
                StringBuilder PlainText = new StringBuilder();
                // Inlines uchovávají jednotlivé úseky v odstavci
                // Vytvořit list z inlines s traceback na index, kde začínají v PlainTextu
                foreach (Inline inln in para.Inlines)
                {
                    // Each Run is recorded with its start offset; for example Runs "select " and
                    // "x" give offsets 0 and 7. Other inlines, such as the LineBreak of
                    // Shift+Enter, only add their text, so the offsets keep to paraRozsah.Text.
                    if (inln is Run run)
                        InLines.Add(new ParagraphStruktura { Inline = run, indexStart = PlainText.Length });
                    PlainText.Append(new TextRange(inln.ElementStart, inln.ElementEnd).Text);
                }

                // Matches are taken from paraRozsah.Text but positioned through the Run offsets,
                // so the two texts must agree for ranges to land on the right characters.
                foreach (Match Tag in Regex.Matches(paraRozsah.Text, @"<(.*?)>"))
                {
                    // Lazy match, so "<a> <b>" gives two tags rather than one spanning both.
                    VytvorPridejTagNaRadku(Tagy, InLines, Tag, FormatPLSQLEnum.Bold);
                }

                // Neměli by se brát za písmena slova PLSQL, protože třeba end if;
                foreach (Match Tag in Regex.Matches(paraRozsah.Text, @"(?:(?<!\w|\$|\%|\@|>)" + Validace.OraclePLSQLSlova + @"(?!\w))", RegexOptions.IgnoreCase))
                {
                    // The lookbehind excludes a preceding word character, $, %, @ or '>', so a
                    // keyword inside an identifier or straight after a tag is not coloured.
                    VytvorPridejTagNaRadku(Tagy, InLines, Tag, FormatPLSQLEnum.Modre);
                }

                // Zvýraznení čísel
                foreach (Match Tag in Regex.Matches(paraRozsah.Text, @"(?:(?<!\w|\$|\%|\@)-*\d+(?!\w))", RegexOptions.IgnoreCase))
                {
                    // Leading hyphens are included, so "-5" is coloured as one number.
                    VytvorPridejTagNaRadku(Tagy, InLines, Tag, FormatPLSQLEnum.Oranz);
                }

                // Zvýraznit texty v apostrofech jako text
                foreach (Match Tag in Regex.Matches(paraRozsah.Text, @"'(.*?)'", RegexOptions.IgnoreCase))
                {
                    VytvorPridejTagNaRadku(Tagy, InLines, Tag, FormatPLSQLEnum.SvetleModr);
                }
                // Zákomenty zvýraznit jako zelené (ale pozor na apostrofy na tom řádku)
                foreach (Match Tag in Regex.Matches(paraRozsah.Text, @"--", RegexOptions.IgnoreCase))
                {
                    // The Run holding the match start is the one with the largest start offset not
                    // after the match index.
                    var paraInline = InLines.Where(i => Tag.Index >= i.indexStart).OrderByDescending(i => i.indexStart).First();
                    TextPointer paraZacatekText = paraInline.Inline.ContentStart.GetPositionAtOffset(Tag.Index - paraInline.indexStart, LogicalDirection.Forward);
                    TextRange paraRozsahText = new TextRange(paraZacatekText, para.ContentEnd);
                    // A line comment is coloured from "--" to the end of the paragraph, even when
                    // "--" sits inside quotes.
                    Tagy.Add(new TagFormat { Text = paraRozsahText, DruhFormatu = FormatPLSQLEnum.Zelene, PlainText = Tag.Value });
                }

                // Zvýraznit Global komenty
                foreach (Match Tag in Regex.Matches(paraRozsah.Text, @"/\*(.*?)\*/", RegexOptions.IgnoreCase))
                {
                    VytvorPridejTagNaRadku(Tagy, InLines, Tag, FormatPLSQLEnum.Zelene);
                }

                // Nalezení global komentářů nemá cenu zvýrazňovat po Lines, protože může končit až na jiném řádku
                Match zacaGlobKoment = Regex.Match(paraRozsah.Text, @"\/\*((?!\*\/).)*$");
                Match konecGlobKoment = Regex.Match(paraRozsah.Text, @"\*/");

                // Nalezení začátku /* a následně konce */
                if (paraZacatek != null && konecGlobKoment.Success)
                {
                    var InLine = InLines.Where(i => i.indexStart <= konecGlobKoment.Index).OrderByDescending(i => i.indexStart).First();
                    TextPointer paraKonec = InLine.Inline.ContentStart.GetPositionAtOffset(konecGlobKoment.Index + konecGlobKoment.Length - InLine.indexStart, LogicalDirection.Backward);
                    TextRange paraRozsahText = new TextRange(paraZacatek, paraKonec);
                    Tagy.Add(new TagFormat { Text = paraRozsahText, DruhFormatu = FormatPLSQLEnum.Zelene, PlainText = paraRozsahText.Text });
                    paraZacatek = null;
                }
                // Začátek /* bez konce: cyklus hledá konec v dalších odstavcích, jinak se zvýrazní text až do konce dokumentu
                if (paraZacatek == null && zacaGlobKoment.Success)
                {
                    var InLine = InLines.Where(i => i.indexStart <= zacaGlobKoment.Index).OrderByDescending(i => i.indexStart).First();
                    paraZacatek = InLine.Inline.ContentStart.GetPositionAtOffset(zacaGlobKoment.Index - InLine.indexStart, LogicalDirection.Forward);
                }
            }
            // Když nemá konec
            if (paraZacatek != null)
            {
                // A comment left open runs to the end of the document.
                TextRange paraRozsahText = new TextRange(paraZacatek, paraZacatek.DocumentEnd);
                Tagy.Add(new TagFormat { Text = paraRozsahText, DruhFormatu = FormatPLSQLEnum.Zelene, PlainText = paraRozsahText.Text });
                paraZacatek = null;
            }
            Format(Tagy);
        }

        // Přidání nově zvýrazněného textu
        private void VytvorPridejTagNaRadku(List<TagFormat> Tagy, List<ParagraphStruktura> InLines, Match Tag, FormatPLSQLEnum TypFormatu)
        {
            // The start and end of a match are found in separate Runs, because a match can cross
            // Run boundaries.
            var InLine = InLines.Where(i => Tag.Index >= i.indexStart).OrderByDescending(i => i.indexStart).First();
            TextPointer paraZacatek = InLine.Inline.ContentStart.GetPositionAtOffset(Tag.Index - InLine.indexStart, LogicalDirection.Forward);
            var InLine2 = InLines.Where(i => Tag.Index + Tag.Value.Length >= i.indexStart).OrderByDescending(i => i.indexStart).First();
            TextPointer paraKonec = InLine2.Inline.ContentStart.GetPositionAtOffset(Tag.Index + Tag.Value.Length - InLine2.indexStart, LogicalDirection.Backward);
            Tagy.Add(new TagFormat { Text = new TextRange(paraZacatek, paraKonec), DruhFormatu = TypFormatu, PlainText = Tag.Value });
        }

        // Formátování všech nalezených Tagů
        private void Format(List<TagFormat> TagList)
        {
            // Sorting by enum name fixes the order styles are applied, so for overlapping ranges
            // the later style wins.
            TagList = TagList.OrderBy(t => t.DruhFormatu.ToString()).ToList(); //Kvůli tomu, aby se zákmenty nepřepisovali a nenechali na sobě ty styly
            foreach (TagFormat Tag in TagList)
            {
                switch (Tag.DruhFormatu)
                {
                    case FormatPLSQLEnum.Bold:
                        Tag.Text.ApplyPropertyValue(Inline.FontWeightProperty, FontWeights.Bold);
                        break;
                    case FormatPLSQLEnum.Modre:
                        Tag.Text.ApplyPropertyValue(Inline.ForegroundProperty, new SolidColorBrush(Colors.Blue));
                        break;
                    case FormatPLSQLEnum.Zelene:
                        Tag.Text.ApplyPropertyValue(Inline.ForegroundProperty, new SolidColorBrush(Colors.Green));
                        break;
                    case FormatPLSQLEnum.Oranz:
                        Tag.Text.ApplyPropertyValue(Inline.ForegroundProperty, new SolidColorBrush(Colors.Chocolate));
                        break;
                    case FormatPLSQLEnum.SvetleModr:
                        Tag.Text.ApplyPropertyValue(Inline.ForegroundProperty, new SolidColorBrush(Colors.BlueViolet));
                        break;
                    default:
                        // Thrown for an enum value added without a matching style here.
                        throw new NotImplementedException("Neznámí druh textového formátu.");
                }
            }
        }

        #endregion FORMÁTOVÁNÍ       
        #region Klávesnice (CTRL + Z, TAB)

        protected override void OnPreviewKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            // Ctrl+Z is handled here after the base handler runs, and marked handled so the
            // built-in undo does not take a second step.
            if (e.Key == System.Windows.Input.Key.Z && System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control)
            {
                if (this.CanUndo == true)
                    this.Undo();
                e.Handled = true;
            }
        }

        protected override void OnPreviewKeyUp(System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Tab)
            {
                // A Tab is inserted only when the caret is at the start of a line, and the
                // paragraph indent is reset so the tab character alone sets the indentation.
                if (this.CaretPosition.IsAtLineStartPosition)// Jestli je na začátku řádku
                {
                    this.CaretPosition.InsertTextInRun("\t");
                    this.CaretPosition.GetLineStartPosition(0).Paragraph.TextIndent = 0;
                }
            }
            base.OnPreviewKeyUp(e);
        }

        #endregion Klávesnice (CTRL + Z, TAB)
    }
}
