/*
 * Builds the registration dialog in code around a LicenseInfo supplied by the caller. The
 * constructor turns the licence state into one status line and enables Continue to match. The
 * Register handler compares the typed key with the key generated for each edition and, on a match,
 * writes the edition, name and key into that same object before closing with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Arenda.Library.Licensing;

namespace Arenda.NET.Controls
{
    /// <summary>
    /// Shows whom the licence is registered to and takes a name and a serial key. Register accepts
    /// only the key LicenseInfo.GetKey gives for that name, for either edition, and records it in
    /// the info given; Continue is offered only for an evaluation with days left or a valid licence.
    /// </summary>
    public class FormRegister : Form
    {
        /// <summary>
        /// The caller's object is changed in place on a successful registration, so anyone holding
        /// the same reference sees the new edition, name and key.
        /// </summary>
        private readonly LicenseInfo info;
        private readonly TextBox tbNume = new TextBox();
        private readonly TextBox tbCheie = new TextBox();
        private readonly Button btnInregistrare = new Button();
        private readonly Button btnContinua = new Button();
        private readonly Button btnRenunta = new Button();

        public FormRegister(LicenseInfo info)
        {
            this.info = info;

            Text = "Inregistrare";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(420, 200);

            // The checks run in this order: a registered copy reports only its name, plus a
            // warning when the key does not validate. For an evaluation, a changed system date is
            // reported before expiry, so that message appears even when days remain.
            string stare;
            if (!info.IsEval)
                stare = "Inregistrat pentru: " + info.RegisteredTo + (info.IsValid ? "" : " (cheie invalida)");
            else if (!info.IsDateValid)
                stare = "Versiune de evaluare. Data sistemului a fost modificata; introduceti o cheie de inregistrare.";
            else if (info.EvalRemainingDays <= 0)
                stare = "Versiune de evaluare. Perioada de evaluare a expirat.";
            else
                stare = "Versiune de evaluare. Zile ramase: " + info.EvalRemainingDays;

            var lbStare = new Label { Text = stare, Location = new Point(12, 12), Size = new Size(396, 36) };
            var lbNume = new Label { Text = "Nume:", Location = new Point(12, 60), Size = new Size(90, 20) };
            var lbCheie = new Label { Text = "Cheie:", Location = new Point(12, 92), Size = new Size(90, 20) };
            tbNume.Location = new Point(108, 57);
            tbNume.Size = new Size(300, 20);
            tbCheie.Location = new Point(108, 89);
            tbCheie.Size = new Size(300, 20);

            btnInregistrare.Text = "Inregistrare";
            btnInregistrare.Location = new Point(90, 160);
            btnInregistrare.Size = new Size(100, 25);
            btnInregistrare.Click += btnInregistrare_Click;
            btnContinua.Text = "Continua";
            btnContinua.Location = new Point(200, 160);
            btnContinua.Size = new Size(100, 25);
            btnContinua.DialogResult = DialogResult.OK;
            // For an evaluation, Continue needs both a valid date and at least one remaining day;
            // for a registered copy it needs a valid key. For example, an evaluation with 0 days
            // left disables Continue, leaving only Register or Cancel.
            btnContinua.Enabled = info.IsEval ? info.IsDateValid && info.EvalRemainingDays > 0 : info.IsValid;
            btnRenunta.Text = "Renunta";
            btnRenunta.Location = new Point(310, 160);
            btnRenunta.Size = new Size(100, 25);
            btnRenunta.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { lbStare, lbNume, lbCheie, tbNume, tbCheie, btnInregistrare, btnContinua, btnRenunta });
            AcceptButton = btnInregistrare;
            // Escape presses Renunta, which closes the dialog with DialogResult.Cancel.
            CancelButton = btnRenunta;
        }

        private void btnInregistrare_Click(object sender, EventArgs e)
        {
            string nume = tbNume.Text.Trim();
            // Dashes are stripped, so a key typed in groups such as ABCD-EFGH compares as
            // ABCDEFGH; the comparison is exact and case-sensitive, and the name is trimmed but
            // otherwise used as typed.
            string cheie = tbCheie.Text.Replace("-", "").Trim();

            // An empty name is refused before any key is generated. Professional is tried first,
            // so if both editions produced the same key, Professional is recorded.
            if (nume.Length > 0 && cheie == LicenseInfo.GetKey(nume, LicenseType.Professional))
                info.Type = LicenseType.Professional;
            else if (nume.Length > 0 && cheie == LicenseInfo.GetKey(nume, LicenseType.Standard))
                info.Type = LicenseType.Standard;
            else
            {
                MessageBox.Show("Cheia de inregistrare este gresita.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            info.RegisteredTo = nume;
            info.SerialKey = cheie;
            // Setting DialogResult closes the dialog; Continue also ends with OK, so the dialog
            // result alone does not show whether a key was entered.
            DialogResult = DialogResult.OK;
        }
    }
}
