// Replacement for the WPFTools dialog library: only the members LEDToggle calls.
using System;
using System.Windows;

namespace WPFTools
{
    public static class Tools
    {
        public enum DialogType
        {
            JustOKException
        }
    }

    public static class Dialogues
    {
        #region Methods
        /// <summary>
        /// Shows a modal dialog with the two texts and the exception's message and an OK button; returns when it is dismissed.
        /// </summary>
        public static void CallDialog(string title, string message, Tools.DialogType type, Exception ex)
        {
            MessageBox.Show(message + Environment.NewLine + ex.Message, title, MessageBoxButton.OK);
        }
        #endregion Methods
    }
}
