/*
 * Holds a contract's Arendator, Primarie and Societate, its Terenuri, Obligatii, Note and Plati,
 * and saves them all as one XML tree. The constructor fills every reference and list so the
 * derived properties can read them at once. Suprafata sums plot areas, and Obligatie builds one
 * readable line per obligation. GetXML turns the whole object graph into a single contract
 * element, and Save hands that element to ArendaAdapter.SaveContract, so a field is persisted only
 * if GetXML writes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Arenda.Data.Adapters;
using System.Xml.Linq;
using Arenda.Data.Interfaces;
using System.Text;

namespace Arenda.Data.BusinessObjects
{
    public class Contract : IArendaObject
    {
        /// <summary>
        /// Starts with ID 0, non-null parties and empty lists, so Suprafata, Obligatie and GetXML
        /// work on a brand-new contract; only Obligatie checks for a null list, so the other two
        /// need these members to stay non-null.
        /// </summary>
        public Contract()
        {
            ID = 0;
            Arendator = new Arendator();
            Primarie = new Primarie();
            Societate = new Societate();
            Terenuri = new List<Teren>();
            Obligatii = new List<Obligatie>();
            Note = new List<Nota>();
            Plati = new List<Plata>();
        }

        public Arendator Arendator { get; set; }
        public Primarie Primarie { get; set; }
        public Societate Societate { get; set; }

        public DateTime Start { get; set; }
        public DateTime End { get; set; }

        public bool Subventii { get; set; }

        public string NrContract { get; set; }

        public string NrInregistrare { get; set; }

        public List<Teren> Terenuri { get; set; }
        public List<Obligatie> Obligatii { get; set; }
        public List<Nota> Note { get; set; }
        public List<Plata> Plati { get; set; }

        /// <summary>
        /// Adds up Suprafata over every plot in Terenuri; for example, plots of 1.25 and 2.50 give
        /// 3.75, and an empty list gives 0.
        /// </summary>
        public decimal Suprafata
        {
            get
            {
                decimal result = 0;
                Terenuri.ForEach(t => result += t.Suprafata);
                return result;
            }
        }

        /// <summary>
        /// Builds one line per obligation, with numbers in the current culture; returns an empty
        /// string when Obligatii is null or empty, and needs each obligation's Produs to be
        /// non-null.
        /// </summary>
        public string Obligatie
        {
            get
            {
                if (Obligatii == null)
                    return string.Empty;

                var sb = new StringBuilder();

                foreach (var o in Obligatii)
                {
                    // Puts the newline before every entry but the first, so the text has no
                    // trailing newline.
                    if (sb.Length > 0)
                        sb.Append("\n");

                    sb.Append(o.Produs.Nume).Append(": ");

                    // A "Bani" product shows only its value, as in "Bani: 300.00 RON"; any other
                    // product shows quantity and value, so Cantitate 1500 and Valoare 300 give
                    // Produs.Nume followed by ": 1500.00 kg (300.00 RON)".
                    if (o.Produs.Nume == "Bani")
                    {
                        sb.Append(o.Valoare.ToString("F2")).Append(" RON");
                    }
                    else
                    {
                        sb.Append(o.Cantitate.ToString("F2")).Append(" kg (").Append(o.Valoare.ToString("F2")).Append(" RON)");
                    }
                }

                return sb.ToString();
            }
        }

        public decimal FisaSuprafata { get; set; }
        public decimal FisaObligatieTotal { get; set; }
        public decimal FisaObligatieOnorata { get; set; }

        public XElement GetXML()
        {
            // Dates and decimals are written with the invariant culture, so the XML text doesn't
            // depend on regional settings. XElement skips null content, so null optional Arendator
            // fields are left out, and so is judet_id when the Judet ID is 0. A missing Produs is
            // written as prod_id -1, Plati marked Deleted are dropped, and the obligation's An
            // goes into an attribute named start.
            return new XElement("contract",
                new XAttribute("id", ID.ToString()),
                new XAttribute("nrcon", NrContract),
                new XAttribute("nrinreg", NrInregistrare),
                new XAttribute("start", Start.ToString(System.Globalization.CultureInfo.InvariantCulture)),
                new XAttribute("end", End.ToString(System.Globalization.CultureInfo.InvariantCulture)),
                new XAttribute("subv", Subventii ? "1" : "0"),
                new XAttribute("prim_id", Primarie.ID.ToString()),
                new XAttribute("soc_id", Societate.ID.ToString()),
                new XElement("aren",
                    new XAttribute("id", Arendator.ID.ToString()),
                    new XAttribute("nume", Arendator.Nume),
                    new XAttribute("prenume", Arendator.Prenume),
                    Arendator.CI == null ? null : new XAttribute("ci", Arendator.CI),
                    Arendator.CNP == null ? null : new XAttribute("cnp", Arendator.CNP),
                    Arendator.Adresa == null ? null : new XAttribute("adresa", Arendator.Adresa),
                    Arendator.Localitate == null ? null : new XAttribute("loc", Arendator.Localitate),
                    Arendator.Judet.ID == 0 ? null : new XAttribute("judet_id", Arendator.Judet.ID.ToString())
                    ),
                new XElement("terenuri", Terenuri.Select(t => new XElement("teren",
                        new XAttribute("id", t.ID.ToString()),
                        new XAttribute("nrident", t.NrIdentificare),
                        new XAttribute("titlu", t.Titlu),
                        new XAttribute("denumire", t.Denumire),
                        new XAttribute("bloc", t.BlocFizic),
                        new XAttribute("sat", t.Sat),
                        new XAttribute("comuna", t.Comuna),
                        new XAttribute("judet_id", t.Judet.ID.ToString()),
                        new XAttribute("supr", t.Suprafata.ToString("f2", System.Globalization.CultureInfo.InvariantCulture))
                    ))),
                new XElement("obligatii", Obligatii.Select(o => new XElement("obligatie",
                        new XAttribute("id", o.ID.ToString()),
                        new XAttribute("prod_id", o.Produs != null ? o.Produs.ID.ToString() : "-1"),
                        new XAttribute("cant", o.Cantitate.ToString("f2", System.Globalization.CultureInfo.InvariantCulture)),
                        new XAttribute("val", o.Valoare.ToString("f2", System.Globalization.CultureInfo.InvariantCulture)),
                        new XAttribute("achitare", o.Achitare.ToString(System.Globalization.CultureInfo.InvariantCulture)),
                        new XAttribute("start", o.An.ToString())
                        ))),
                new XElement("note", Note.Select(n => new XElement("nota",
                        new XAttribute("id", n.ID.ToString()),
                        new XAttribute("data", n.Data.ToString(System.Globalization.CultureInfo.InvariantCulture)),
                        new XCData(n.Text)
                        ))),
                new XElement("plati", Plati.Where(p => !p.Deleted).Select(p => new XElement("plata",
                        new XAttribute("id", p.ID.ToString()),
                        new XAttribute("prod_id", p.Produs != null ? p.Produs.ID.ToString() : "-1"),
                        new XAttribute("cant", p.Cantitate.ToString("f2", System.Globalization.CultureInfo.InvariantCulture)),
                        new XAttribute("val", p.Valoare.ToString("f2", System.Globalization.CultureInfo.InvariantCulture)),
                        new XAttribute("data", p.Data.ToString(System.Globalization.CultureInfo.InvariantCulture)),
                        new XAttribute("factura", p.Factura),
                        new XAttribute("an", p.An.ToString())
                        )))
                );
        }

        public int ID { get; set; }

        public void Save()
        {
            // Sends the whole contract, including every plot, obligation, note and non-deleted
            // payment, in one call.
            ArendaAdapter.SaveContract(GetXML());
        }
    }
}
