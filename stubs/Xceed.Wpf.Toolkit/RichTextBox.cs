// Stand-in for Xceed's Extended WPF Toolkit (not the real library), written for DrameDex's build.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// A WPF RichTextBox with a bindable plain-text <see cref="Text"/> property that follows the document.
    /// Only the user's edits can be undone.
    /// </summary>
    public class RichTextBox : System.Windows.Controls.RichTextBox
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof(string), typeof(RichTextBox),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnTextPropertyChanged));

        private bool _syncing;

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        private static void OnTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RichTextBox box = (RichTextBox)d;
            if (box._syncing)
                return;
            string text = (string)e.NewValue ?? string.Empty;
            if (text == box.ReadDocumentText())
                return;
            box._syncing = true;
            // Text loaded from the binding is no user edit: with undo off it goes onto no undo stack.
            box.IsUndoEnabled = false;
            try
            {
                new TextRange(box.Document.ContentStart, box.Document.ContentEnd).Text = text;
            }
            finally
            {
                box.IsUndoEnabled = true;
                box._syncing = false;
            }
        }

        /// <summary>Plain text of the document without the final paragraph break.</summary>
        private string ReadDocumentText()
        {
            if (Document == null)
                return string.Empty;
            string text = new TextRange(Document.ContentStart, Document.ContentEnd).Text;
            if (text.EndsWith("\r\n", StringComparison.Ordinal))
                text = text.Substring(0, text.Length - 2);
            return text;
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (_syncing)
                return;
            _syncing = true;
            try
            {
                SetCurrentValue(TextProperty, ReadDocumentText());
            }
            finally
            {
                _syncing = false;
            }
        }
    }
}
