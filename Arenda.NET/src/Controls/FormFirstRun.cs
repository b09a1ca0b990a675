/*
 * Builds a fixed-size welcome dialog in code, with an instruction label and an OK button and no
 * event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Arenda.NET.Controls
{
    /// <summary>
    /// Welcome shown on a first run, on an empty database.
    /// </summary>
    public class FormFirstRun : Form
    {
        public FormFirstRun()
        {
            Text = "Bun venit";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(420, 150);

            var lbText = new Label
            {
                Text = "Bun venit!\n\nBaza de date este goala. Adaugati mai intai societatea (pagina Societati), " +
                       "apoi primariile (pagina Primarii); dupa aceea puteti introduce contractele.",
                Location = new Point(12, 12),
                Size = new Size(396, 90)
            };
            // When the form is shown with ShowDialog, setting DialogResult on the button closes it
            // with OK on a click, and AcceptButton lets Enter do the same, so no click handler is
            // needed.
            var btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(333, 112), Size = new Size(75, 25) };

            Controls.Add(lbText);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }
    }
}
