/*
 * Pairs a key and a control object with a regular-expression string; the class only holds these
 * values and applies no pattern itself.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using Arenda.Library;

namespace Arenda.Library.Common
{
    class ValidationItem
    {
        public string Key { get; set; }
        public object Control { get; set; }
        public string Regex { get; set; }

        public ValidationItem(string key, object ctrl, string regex)
        {
            Key = key;
            Control = ctrl;
            Regex = regex;
        }
    }
}
