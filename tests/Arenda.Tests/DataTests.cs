/*
 * Checks ArendaAdapter's reads, saves and deletes directly on the test database, with no window.
 * The constructor resets the database before each test. Basics and NewContract build the fixtures
 * that AppTests and ContractTests also use. NewContract returns an unsaved contract, so a test can
 * change it before Save. Many expected numbers come from these fixtures: 1.5 + 2.25 = 3.75 ha per
 * contract, obligations of 800 + 300 = 1100, and one payment of 300.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using Xunit;

namespace Arenda.Tests
{
    /// <summary>The data part's jobs through ArendaAdapter and the real DataContext, on the test database.</summary>
    [Collection("db")]
    public class DataTests
    {
        /// <summary>
        /// Read once, and used for obligation and payment years and dates so they fall in the
        /// current year.
        /// </summary>
        static readonly int Year = DateTime.Today.Year;

        public DataTests()
        {
            TestDb.Reset();
        }

        /// <summary>A company, a town hall and a product priced this year, as the contract form needs them.</summary>
        internal static void Basics(out Societate soc, out Primarie prim, out Produs grau)
        {
            new Societate { Nume = "Agro SRL", Antet = "Agro SRL, Str. Mare 1" }.Save();
            new Primarie { Localitate = "Peris", Judet = new Judet { ID = 26 } }.Save();
            new Produs { Nume = "Grau", PretUnitar = 0.8m, An = Year }.Save();
            // Each object is read back after saving to get its ID. After a reset these are the
            // only town halls and products, so Last and Single pick the ones just saved.
            soc = ArendaAdapter.GetSocietati(true).Last();
            prim = ArendaAdapter.GetPrimarii(-1).Last();
            grau = ArendaAdapter.GetProduseCurrentPrices().Single(p => p.Nume == "Grau");
        }

        /// <summary>A new lessor, two plots, a product and a cash obligation, a note and a payment.</summary>
        internal static Contract NewContract(string nr, Societate soc, Primarie prim, Produs grau, string cnp = "1800101123456")
        {
            // The contract runs from 2020 until three years past today's year, so it covers the
            // current year.
            var c = new Contract
            {
                NrContract = nr, NrInregistrare = "R" + nr, Start = new DateTime(2020, 3, 15), End = new DateTime(Year + 3, 3, 15),
                Subventii = true, Societate = soc, Primarie = prim,
                Arendator = new Arendator { Nume = "Popescu", Prenume = "Ion", CNP = cnp, CI = "IF 123456", Adresa = "Str. Lunga 2", Localitate = "Peris", Judet = new Judet { ID = 26 } }
            };
            c.Terenuri.Add(new Teren { NrIdentificare = nr + "-1", Titlu = "TP 1", Denumire = "La lac", BlocFizic = "B1", Sat = "Peris", Comuna = "Peris", Judet = new Judet { ID = 26 }, Suprafata = 1.5m });
            c.Terenuri.Add(new Teren { NrIdentificare = nr + "-2", Titlu = "TP 2", Denumire = "Vale", BlocFizic = "B2", Sat = "Balta", Comuna = "Peris", Judet = new Judet { ID = 26 }, Suprafata = 2.25m });
            // The obligation's value matches quantity times price: 1000 × 0.8 = 800.
            c.Obligatii.Add(new Obligatie { Produs = grau, Cantitate = 1000m, Valoare = 800m, Achitare = new DateTime(Year, 10, 1), An = Year });
            // A cash obligation is stored with no product and a quantity of −1. Read back, it
            // lists its product name as "Bani".
            c.Obligatii.Add(new Obligatie { Produs = null, Cantitate = -1m, Valoare = 300m, Achitare = new DateTime(Year, 11, 1), An = Year });
            c.Note.Add(new Nota { Text = "Plata la poarta", Data = new DateTime(Year, 1, 2, 10, 30, 0) });
            // The payment uses the same cash form, and is the 300 that the totals count as
            // honoured.
            c.Plati.Add(new Plata { Produs = null, Cantitate = -1m, Valoare = 300m, Data = new DateTime(Year, 2, 3), Factura = "F1", An = Year });
            return c;
        }

        [Fact]
        public void IsFirstRunOnEmptyThenFilledDatabase()
        {
            // IsFirstRun reports true on an empty database and false once a company exists.
            Assert.True(ArendaAdapter.IsFirstRun());
            new Societate { Nume = "Agro SRL" }.Save();
            Assert.False(ArendaAdapter.IsFirstRun());
        }

        [Fact]
        public void IsYearInitCopiesLastYearsObligationsOnce()
        {
            Societate soc; Primarie prim; Produs grau;
            Basics(out soc, out prim, out grau);
            NewContract("1", soc, prim, grau).Save();
            int next = Year + 1;
            // Saving with an existing ID and next year adds that year's price to the same product.
            new Produs { ID = grau.ID, Nume = "Grau", PretUnitar = 1m, An = next }.Save();

            Assert.True(ArendaAdapter.IsYearInit(next));
            // The first call initialises the year and returns true. The second returns false, so
            // the obligations are copied once.
            Assert.False(ArendaAdapter.IsYearInit(next));

            // Sorting by quantity puts the cash obligation (−1) first and the product one (1000)
            // second.
            var copied = ArendaAdapter.GetContracteAllInfo(-1, -1, next).Single().Obligatii.OrderBy(o => o.Cantitate).ToList();
            Assert.Equal(2, copied.Count);
            Assert.Equal(300m, copied[0].Valoare);
            // The copy keeps the day and month of the due date and moves it to the new year.
            Assert.Equal(new DateTime(next, 11, 1), copied[0].Achitare);
            // The copied product obligation is priced at the new year's rate: 1000 × 1 = 1000.
            Assert.Equal(1000m, copied[1].Valoare);
        }

        [Fact]
        public void LessorSavedListedEditedAndDeleted()
        {
            new Arendator { Nume = "Ionescu", Prenume = "Maria", CNP = "2900101", CI = "B 1", Adresa = "Str. 1", Localitate = "Buftea", Judet = new Judet { ID = 26 } }.Save();
            var a = ArendaAdapter.GetArendatori(-1).Single();
            Assert.Equal("Ionescu", a.Nume);
            Assert.Equal("Ilfov", a.Judet.Nume);
            // A lessor with no plots has an area of 0.
            Assert.Equal(0m, a.Suprafata);
            Assert.Equal("Ionescu", ArendaAdapter.GetArendatoriNume().Single().Nume);

            a.Adresa = "Str. 2";
            a.Save();
            Assert.Equal("Str. 2", ArendaAdapter.GetArendatori(-1).Single().Adresa);

            // After the delete the lessor list is empty again.
            ArendaAdapter.DeleteArendator(a);
            Assert.Empty(ArendaAdapter.GetArendatori(-1));
        }

        [Fact]
        public void CompanyFilterShowsOnlyItsLessorsPlotsAndContracts()
        {
            Societate soc; Primarie prim; Produs grau;
            Basics(out soc, out prim, out grau);
            new Societate { Nume = "Alta SRL" }.Save();
            var other = ArendaAdapter.GetSocietati(true).Single(s => s.Nume == "Alta SRL");
            NewContract("1", soc, prim, grau).Save();
            NewContract("2", other, prim, grau, "1700101").Save();

            Assert.Equal(2, ArendaAdapter.GetArendatori(-1).Count);
            var mine = ArendaAdapter.GetArendatori(soc.ID).Single();
            // The first company's lessor holds that contract's two plots: 1.5 + 2.25 = 3.75.
            Assert.Equal(3.75m, mine.Suprafata);
            Assert.Equal(2, ArendaAdapter.GetTerenuri(-1, soc.ID).Count);
            // Two plots for each of the two contracts: filtering by company gives 2, and no filter
            // gives 4.
            Assert.Equal(4, ArendaAdapter.GetTerenuri(-1, -1).Count);
            Assert.Equal("1", ArendaAdapter.GetContracte(-1, soc.ID, -1, null).Single().NrContract);
            // The payment filter by company returns the one payment of the other company's
            // contract.
            Assert.Single(ArendaAdapter.GetPlati(-1, -1, other.ID));
        }

        [Fact]
        public void PlotEditedDeletedAndFoundByIdentAndCounty()
        {
            Societate soc; Primarie prim; Produs grau;
            Basics(out soc, out prim, out grau);
            NewContract("1", soc, prim, grau).Save();

            var t = ArendaAdapter.GetTerenuri(-1, -1).First(x => x.NrIdentificare == "1-1");
            Assert.Equal("1", t.Contract.NrContract);
            Assert.True(ArendaAdapter.TerenExists("1-1", 26));
            // TerenExists matches the identifier and the county together, so the same identifier
            // in county 25 is not found.
            Assert.False(ArendaAdapter.TerenExists("1-1", 25));

            t.Suprafata = 4m;
            t.Save();
            Assert.Equal(4m, ArendaAdapter.GetTerenuri(-1, -1).Single(x => x.ID == t.ID).Suprafata);
            // The contract's area follows the edit: 4 + 2.25 = 6.25.
            Assert.Equal(6.25m, ArendaAdapter.GetContracte(-1, -1, -1, null).Single().FisaSuprafata);

            ArendaAdapter.DeleteTeren(t);
            Assert.False(ArendaAdapter.TerenExists("1-1", 26));
            // Deleting the plot leaves the other plot on its contract.
            Assert.Single(ArendaAdapter.GetContract(ArendaAdapter.GetContracte(-1, -1, -1, null).Single().ID, Year).Terenuri);
        }

        [Fact]
        public void CompanySavedWithTotalsRenamedAndDeletedWithItsContracts()
        {
            Societate soc; Primarie prim; Produs grau;
            Basics(out soc, out prim, out grau);
            NewContract("1", soc, prim, grau).Save();

            soc = ArendaAdapter.GetSocietati(true).Single();
            Assert.Equal(1, soc.NrContracte);
            Assert.Equal(3.75m, soc.SuprafataArendata);
            Assert.Equal(1100m, soc.Obligatie);
            // The company totals come from the one contract: 3.75 ha, 800 + 300 = 1100 owed and
            // 300 paid.
            Assert.Equal(300m, soc.Plata);

            soc.Nume = "Agro Nou SRL";
            soc.Save();
            Assert.Equal("Agro Nou SRL", ArendaAdapter.GetSocietate(soc.ID).Nume);

            new Societate { Nume = "A doua" }.Save();
            // With false, only one of the two companies is listed.
            Assert.Single(ArendaAdapter.GetSocietati(false));

            ArendaAdapter.DeleteSocietate(soc);
            Assert.Null(ArendaAdapter.GetSocietate(soc.ID));
            // Deleting the company removes its contracts too.
            Assert.Empty(ArendaAdapter.GetContracte(-1, -1, -1, null));
        }

        [Fact]
        public void TownHallListedWithTotalsPerCompanyAndDeletedWithItsContracts()
        {
            Societate soc; Primarie prim; Produs grau;
            Basics(out soc, out prim, out grau);
            new Primarie { Localitate = "Buftea", Judet = new Judet { ID = 26 } }.Save();
            NewContract("1", soc, prim, grau).Save();

            // Both town halls are listed for the company, and the one with no contracts shows a
            // count of 0.
            var list = ArendaAdapter.GetPrimarii(soc.ID);
            Assert.Equal(2, list.Count);
            var peris = list.Single(p => p.Localitate == "Peris");
            Assert.Equal(1, peris.NrContracte);
            Assert.Equal(3.75m, peris.SuprafataArendata);
            Assert.Equal(1100m, peris.Obligatie);
            Assert.Equal(300m, peris.Plata);
            Assert.Equal("Ilfov", peris.Judet.Nume);
            Assert.Equal(0, list.Single(p => p.Localitate == "Buftea").NrContracte);

            ArendaAdapter.DeletePrimarie(peris);
            Assert.Single(ArendaAdapter.GetPrimarii(-1));
            // Deleting the town hall also removes its contract.
            Assert.Empty(ArendaAdapter.GetContracte(-1, -1, -1, null));
        }

        [Fact]
        public void ProductPricesPerYearAndDeleteTurnsObligationsIntoMoney()
        {
            Societate soc; Primarie prim; Produs grau;
            Basics(out soc, out prim, out grau);
            new Produs { ID = grau.ID, Nume = "Grau", PretUnitar = 0.7m, An = Year - 1 }.Save();
            // The rows shown below have only the previous and current years, so this save replaces
            // the 0.8 price set for the current year.
            new Produs { ID = grau.ID, Nume = "Grau", PretUnitar = 0.9m, An = Year }.Save();

            var rows = ArendaAdapter.GetProduse().Where(p => p.ID == grau.ID).OrderBy(p => p.An).ToList();
            Assert.Equal(new int?[] { Year - 1, Year }, rows.Select(p => p.An));
            Assert.Equal(new decimal?[] { 0.7m, 0.9m }, rows.Select(p => p.PretUnitar));
            // The current price is this year's 0.9, not last year's 0.7.
            Assert.Equal(0.9m, ArendaAdapter.GetProduseCurrentPrices().Single().PretUnitar);

            NewContract("1", soc, prim, grau).Save();
            ArendaAdapter.DeleteProdus(grau);
            Assert.Empty(ArendaAdapter.GetProduse());
            var obl = ArendaAdapter.GetContract(ArendaAdapter.GetContracte(-1, -1, -1, null).Single().ID, Year).Obligatii;
            // After the product is deleted, every obligation is in cash form: no product and a
            // quantity of −1.
            Assert.All(obl, o => { Assert.Null(o.Produs); Assert.Equal(-1m, o.Cantitate); });
            // The former product obligation keeps its value of 800.
            Assert.Contains(obl, o => o.Valoare == 800m);
        }

        [Fact]
        public void ContractSavedReadBackChangedAndDeleted()
        {
            Societate soc; Primarie prim; Produs grau;
            Basics(out soc, out prim, out grau);
            var saved = NewContract("12/2020", soc, prim, grau);
            saved.Save();

            var listed = ArendaAdapter.GetContracte(-1, -1, -1, null).Single();
            Assert.Equal(1100m, listed.FisaObligatieTotal);
            Assert.Equal(300m, listed.FisaObligatieOnorata);
            // Counting the cash obligation's "Bani" name, both obligations have a product name.
            Assert.Equal(new[] { "Bani", "Grau" }, listed.Obligatii.Select(o => o.Produs.Nume).OrderBy(n => n));

            var c = ArendaAdapter.GetContract(listed.ID, Year);
            Assert.Equal(new object[] { "12/2020", "R12/2020", saved.Start, saved.End, true, prim.ID, soc.ID },
                         new object[] { c.NrContract, c.NrInregistrare, c.Start, c.End, c.Subventii, c.Primarie.ID, c.Societate.ID });
            var a = c.Arendator;
            Assert.Equal(new object[] { "Popescu", "Ion", "1800101123456", "IF 123456", "Str. Lunga 2", "Peris", 26 },
                         new object[] { a.Nume, a.Prenume, a.CNP, a.CI, a.Adresa, a.Localitate, a.Judet.ID });
            // The anonymous objects are compared field by field and in list order, so the plots
            // must come back in the order they were added.
            Assert.Equal(saved.Terenuri.Select(t => new { t.NrIdentificare, t.Titlu, t.Denumire, t.BlocFizic, t.Sat, t.Comuna, J = t.Judet.ID, t.Suprafata }),
                         c.Terenuri.Select(t => new { t.NrIdentificare, t.Titlu, t.Denumire, t.BlocFizic, t.Sat, t.Comuna, J = t.Judet.ID, t.Suprafata }));
            Assert.All(c.Terenuri, t => Assert.Equal(a.ID, t.Arendator.ID));
            Assert.Equal(saved.Obligatii.Select(o => new { P = o.Produs == null ? -1 : o.Produs.ID, o.Cantitate, o.Valoare, o.Achitare, o.An }),
                         c.Obligatii.Select(o => new { P = o.Produs == null ? -1 : o.Produs.ID, o.Cantitate, o.Valoare, o.Achitare, o.An }));
            Assert.Equal(saved.Note.Select(n => new { n.Text, n.Data }), c.Note.Select(n => new { n.Text, n.Data }));
            Assert.Equal(saved.Plati.Select(p => new { p.Cantitate, p.Valoare, p.Data, p.Factura, p.An }),
                         c.Plati.Select(p => new { p.Cantitate, p.Valoare, p.Data, p.Factura, p.An }));

            c.NrContract = "13/2020";
            c.Terenuri.RemoveAt(0);
            // Index 1 is the cash obligation, which leaves only the product obligation.
            c.Obligatii.RemoveAt(1);
            c.Note.Add(new Nota { Text = "A doua", Data = DateTime.Today });
            // The old payment is marked Deleted rather than removed from the list, and Save then
            // drops it.
            c.Plati[0].Deleted = true;
            c.Plati.Add(new Plata { Produs = grau, Cantitate = 100m, Valoare = 80m, Data = DateTime.Today, Factura = "F2", An = Year });
            c.Save();

            var again = ArendaAdapter.GetContract(c.ID, Year);
            Assert.Equal("13/2020", again.NrContract);
            // The lessor was not changed, so his address stays as it was.
            Assert.Equal("Str. Lunga 2", again.Arendator.Adresa);
            Assert.Equal(new[] { "12/2020-2" }, again.Terenuri.Select(t => t.NrIdentificare));
            Assert.Equal(grau.ID, again.Obligatii.Single().Produs.ID);
            Assert.Equal(2, again.Note.Count);
            Assert.Equal(80m, again.Plati.Single().Valoare);
            // The plot removed from the list is deleted from the database, not just detached.
            Assert.False(ArendaAdapter.TerenExists("12/2020-1", 26));

            ArendaAdapter.DeleteContract(again, true);
            Assert.Empty(ArendaAdapter.GetContracte(-1, -1, -1, null));
            // After this call with true, the contract's plots are gone as well.
            Assert.Empty(ArendaAdapter.GetTerenuri(-1, -1));
            Assert.Null(ArendaAdapter.GetContract(c.ID, Year));
        }

        [Fact]
        public void SecondContractForAnExistingLessorKeepsHisData()
        {
            Societate soc; Primarie prim; Produs grau;
            Basics(out soc, out prim, out grau);
            NewContract("1", soc, prim, grau).Save();
            var c = NewContract("2", soc, prim, grau);
            // The existing lessor is taken from the names list in place of NewContract's new
            // lessor.
            c.Arendator = ArendaAdapter.GetArendatoriNume().Single();
            c.Save();

            var a = ArendaAdapter.GetArendatori(-1).Single();
            Assert.Equal("IF 123456", a.CI);
            // The lessor now holds the plots of both contracts: 2 × 3.75 = 7.5.
            Assert.Equal(7.5m, a.Suprafata);
            Assert.Equal(2, ArendaAdapter.GetContracte(-1, -1, -1, null).Count);
        }

        static XElement Filters(string obl, bool dueOn, DateTime start, DateTime end)
        {
            // The dates are written in the en-US culture, so the attribute text is the same
            // whatever the machine's culture.
            var us = new System.Globalization.CultureInfo("en-US");
            return new XElement("filters",
                new XElement("filter", new XAttribute("name", "obl"), new XAttribute("enabled", obl == null ? "0" : "1"), new XAttribute("value", obl ?? "Toate")),
                new XElement("filter", new XAttribute("name", "obl_scadent"), new XAttribute("enabled", dueOn ? "1" : "0"),
                    new XAttribute("start", start.ToString(us)), new XAttribute("end", end.ToString(us))),
                new XElement("filter", new XAttribute("name", "obl_disp"), new XAttribute("value", "1")));
        }

        [Fact]
        public void ContractFiltersByObligationStatusAndDueDate()
        {
            Societate soc; Primarie prim; Produs grau;
            Basics(out soc, out prim, out grau);
            var paid = NewContract("paid", soc, prim, grau, "1");
            // "paid" covers its whole 1100. "partly" keeps only its 300 payment. "none" has no
            // obligations at all.
            paid.Plati[0].Valoare = 1100m;
            paid.Save();
            var unpaid = NewContract("unpaid", soc, prim, grau, "2");
            unpaid.Plati.Clear();
            unpaid.Obligatii.ForEach(o => o.Achitare = new DateTime(Year, 6, 1));
            unpaid.Save();
            NewContract("partly", soc, prim, grau, "3").Save();
            var none = NewContract("none", soc, prim, grau, "4");
            none.Obligatii.Clear();
            none.Save();

            Func<XElement, IEnumerable<string>> nr = f => ArendaAdapter.GetContracte(-1, soc.ID, -1, f).Select(c => c.NrContract).OrderBy(n => n);
            var any = DateTime.Today;
            Assert.Equal(new[] { "none", "paid", "partly", "unpaid" }, nr(null));
            // A disabled obligation filter returns the same four contracts as no filter.
            Assert.Equal(new[] { "none", "paid", "partly", "unpaid" }, nr(Filters(null, false, any, any)));
            // An enabled "Toate" filter drops "none", the contract without obligations.
            Assert.Equal(new[] { "paid", "partly", "unpaid" }, nr(Filters("Toate", false, any, any)));
            Assert.Equal(new[] { "paid" }, nr(Filters("Onorate", false, any, any)));
            Assert.Equal(new[] { "unpaid" }, nr(Filters("Neonorate", false, any, any)));
            Assert.Equal(new[] { "partly" }, nr(Filters("Necompletate", false, any, any)));
            Assert.Equal(new[] { "unpaid" }, nr(Filters(null, true, new DateTime(Year, 5, 30), new DateTime(Year, 6, 2))));
            // The range from 1 September to 1 December holds the 1 October and 1 November due
            // dates of "paid" and "partly".
            Assert.Equal(new[] { "paid", "partly" }, nr(Filters(null, true, new DateTime(Year, 9, 1), new DateTime(Year, 12, 1))));
        }

        [Fact]
        public void AllInfoAndPaymentsOfAYear()
        {
            Societate soc; Primarie prim; Produs grau;
            Basics(out soc, out prim, out grau);
            NewContract("1", soc, prim, grau).Save();
            NewContract("2", soc, prim, grau, "1700101").Save();

            Assert.Equal(2, ArendaAdapter.GetContracteAllInfo(-1, prim.ID, Year).Count);
            var c = ArendaAdapter.GetContracteAllInfo(soc.ID, prim.ID, Year).Single(x => x.NrContract == "1");
            Assert.True(c.Subventii);
            Assert.Equal("Peris", c.Primarie.Localitate);
            Assert.Equal("IF 123456", c.Arendator.CI);
            Assert.Equal(2, c.Terenuri.Count);
            Assert.Single(c.Note);
            Assert.Equal("Grau", c.Obligatii.Single(o => o.Produs != null).Produs.Nume);
            Assert.Single(c.Plati);
            // The previous year has no payments.
            Assert.All(ArendaAdapter.GetContracteAllInfo(soc.ID, prim.ID, Year - 1), x => Assert.Empty(x.Plati));
            // No company has ID soc.ID + 1, so the list is empty.
            Assert.Empty(ArendaAdapter.GetContracteAllInfo(soc.ID + 1, -1, Year));

            var p = ArendaAdapter.GetPlati(-1, -1, soc.ID).Single(x => x.Contract.NrContract == "1");
            // A cash payment has no product, so Produs reads null.
            Assert.Equal(new object[] { "1", "Popescu", 300m, null }, new object[] { p.Contract.NrContract, p.Contract.Arendator.Nume, p.Valoare, p.Produs });
            ArendaAdapter.DeletePlata(p);
            Assert.Equal(new[] { "2" }, ArendaAdapter.GetPlati(-1, -1, -1).Select(x => x.Contract.NrContract));
        }
    }
}
