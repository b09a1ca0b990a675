/*
 * Edits a town hall's locality and county in a dialog. The constructor fills the county list and
 * the fields from the given Primarie. The save button validates them and rejects a new locality
 * that already exists in that county. It then writes the values back into the same object, saves
 * it, raises Save with REFRESH and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Arenda.Library.Modules;
using Arenda.Library;
using Arenda.Library.Common;
using Arenda.Library.Controls;
using Arenda.Data.BusinessObjects;
using Arenda.Data.Adapters;
using Arenda.Data.Interfaces;
using Arenda.Library.Interfaces;

namespace Arenda.StdModules.Primarii.Controls
{
    public class FormEditPrimarie : ArendaForm
    {
        private IContainer components;
        private Button btnSave;
        private Button btnCancel;
        private Label lbLoc;
        private TextBox tbLoc;
        private ComboBox cbJudet;
        private Label lbJudet;

        Primarie primarie;

        public event EventHandler<ItemCommandEventArgs> Save;

        public FormEditPrimarie(Primarie prim)
        {
            InitializeComponent();

            primarie = prim;

            btnSave.Click += new EventHandler(btnSave_Click);

            // The county list is bound before SelectedValue is set below, so the existing county
            // ID has an item to match.
            cbJudet.DataSource = ArendaAdapter.GetJudete();
            cbJudet.DisplayMember = "Nume";
            cbJudet.ValueMember = "ID";

            validator = new FormValidator();
            // The locality must have at least one character. The county combo is registered with
            // no pattern.
            validator.Add(lbLoc.Text, tbLoc, ".+");
            validator.Add(lbJudet.Text, cbJudet, null);

            tbLoc.Text = prim.Localitate;
            cbJudet.SelectedValue = prim.Judet.ID;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lbLoc = new System.Windows.Forms.Label();
            this.tbLoc = new System.Windows.Forms.TextBox();
            this.cbJudet = new System.Windows.Forms.ComboBox();
            this.lbJudet = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(168, 133);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "Salveaza";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(249, 133);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Anuleaza";
            this.btnCancel.UseVisualStyleBackColor = true;
            //  
            // lbLoc
            // 
            this.lbLoc.AutoSize = true;
            this.lbLoc.Location = new System.Drawing.Point(34, 37);
            this.lbLoc.Name = "lbLoc";
            this.lbLoc.Size = new System.Drawing.Size(53, 13);
            this.lbLoc.TabIndex = 22;
            this.lbLoc.Text = "Localitate";
            // 
            // tbLoc
            // 
            this.tbLoc.Location = new System.Drawing.Point(134, 34);
            this.tbLoc.Name = "tbLoc";
            this.tbLoc.Size = new System.Drawing.Size(158, 20);
            this.tbLoc.TabIndex = 23;
            // 
            // cbJudet
            // 
            this.cbJudet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJudet.FormattingEnabled = true;
            this.cbJudet.Location = new System.Drawing.Point(134, 60);
            this.cbJudet.Name = "cbJudet";
            this.cbJudet.Size = new System.Drawing.Size(158, 21);
            this.cbJudet.TabIndex = 24;
            // 
            // lbJudet
            // 
            this.lbJudet.AutoSize = true;
            this.lbJudet.Location = new System.Drawing.Point(34, 63);
            this.lbJudet.Name = "lbJudet";
            this.lbJudet.Size = new System.Drawing.Size(33, 13);
            this.lbJudet.TabIndex = 22;
            this.lbJudet.Text = "Judet";
            // 
            // FormEditPrimarie
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(333, 168);
            this.Controls.Add(this.cbJudet);
            this.Controls.Add(this.tbLoc);
            this.Controls.Add(this.lbJudet);
            this.Controls.Add(this.lbLoc);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormEditPrimarie";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Date primarie";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            if (validator.Validate())
            {
                // aici se verifica daca exista deja un astfel de articol
                List<Primarie> primarii = Library.GlobalObjects.Get<ModuleLoader>().GetModule<ModulePrimarii>().DataSource as List<Primarie>;
                // The other records of the list loaded in the towns module are checked. A match
                // needs the exact same locality text and county ID, so "Arad" and "arad" count as
                // different.
                if (primarii.Exists(p => p.ID != primarie.ID && p.Localitate == tbLoc.Text && p.Judet.ID == (int)cbJudet.SelectedValue))
                {
                    MessageBox.Show("Localitatea exista deja in baza de date!");
                    return;
                }

                // The object passed to the constructor is changed in place, so the caller sees the
                // new values even if saving fails.
                primarie.Judet.ID = (int)cbJudet.SelectedValue;
                primarie.Localitate = tbLoc.Text;

                try
                {
                    primarie.Save();
                    Logger.Log("Primaria '"+ primarie.Localitate +"' a fost salvata.");
                }
                catch (Exception ex)
                {
                    LogException(ex);
                    Logger.Log("Primaria nu a putut fi salvata!");
                    return;
                }

                // A failed save returns above with the dialog open; REFRESH follows a saved one.
                if (Save != null)
                    Save(this, new ItemCommandEventArgs(primarie, "REFRESH"));

                this.Close();
            }
            else
                MessageBox.Show("Urmatoarele campuri nu au fost completate sau au fost completate gresit:\n" + validator.Message);
        }

        FormValidator validator;
    }
}
