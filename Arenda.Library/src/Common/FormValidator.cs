/*
 * Collects labelled input controls with their rules and checks them together. It builds a
 * newline-separated list of the labels whose input fails into Message, and Validate returns true
 * only when that list is empty.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;

namespace Arenda.Library.Common
{
    public class FormValidator
    {
        private List<ValidationItem> items = new List<ValidationItem>();

        public string Message { get; set; }

        public void Add(string label, Control ctrl, string regex)
        {
            // If an item whose Key equals the label is already present, the call is ignored, so
            // the first control and pattern given for it stay in force.
            if (!items.Exists(delegate(ValidationItem item) { return item.Key == label; }))
            {
                items.Add(new ValidationItem(label, ctrl, regex));
            }
        }

        public bool Validate()
        {
            StringBuilder sb = new StringBuilder();

            foreach (ValidationItem item in items)
            {
                if (item.Control is TextBox)
                {
                    // ^ and $ match at the start and end of the whole text, so ^\d+$ fails for the
                    // text "abc\n12"; an unanchored pattern passes on any matching substring.
                    if (!Regex.Match((item.Control as TextBox).Text, item.Regex).Success)
                    {
                        sb.Append(item.Key).Append("\n");
                    }
                }

                if (item.Control is ComboBox)
                {
                    if ((item.Control as ComboBox).SelectedItem == null || (item.Control as ComboBox).SelectedIndex < 0)
                    {
                        sb.Append(item.Key).Append("\n");
                    }
                }

                if (item.Control is DateEdit)
                {
                    if ((item.Control as DateEdit).Text.Length == 0 || (item.Control as DateEdit).DateTime == DateTime.MinValue)
                    {
                        sb.Append(item.Key).Append("\n");
                    }
                }
            }

            // Message is replaced on each call, and controls of any other type are never reported.
            Message = sb.ToString();

            return Message.Length == 0;
        }
    }
}
