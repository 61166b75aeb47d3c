// Stand-in for Xceed's Extended WPF Toolkit (not the real library), written for DrameDex's build.
using System.Windows;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>Message box that hands on to System.Windows.MessageBox.</summary>
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return System.Windows.MessageBox.Show(messageText, caption, button, icon);
        }
    }
}
