/*
 * Reads and writes the program's records through ArendaDataContext and turns database rows,
 * context-method results and XML into the BusinessObjects types. Each public method opens its own
 * context in a using block and runs one call or query. Read methods call ToList while the context
 * is still open, so the lists they return are already filled and need no live connection. Save and
 * delete methods pass an object's fields, or a prepared XElement for contracts, straight to one
 * context method and return nothing. Contracts are read three ways: a flat list whose obligations
 * are parsed from XML, an eagerly loaded LINQ graph, and a single contract parsed from one XML
 * value.
 */
namespace Arenda.Data.Adapters
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Arenda.Data.BusinessObjects;
    using System.Xml.Linq;
    using System.Linq.Expressions;
    using System.Globalization;
    using System.Data.Linq;

    /// <summary>
    /// Stateless entry point: no field is shared between calls, and each method creates and
    /// disposes its own ArendaDataContext, so calls can be made in any order.
    /// </summary>
    public static class ArendaAdapter
    {
        /// <summary>
        /// Returns true only when admin_inits, societates and primaries all have zero rows. Each
        /// Count is a separate query, and the &amp;&amp; stops at the first table that has rows, so
        /// later tables are not queried.
        /// </summary>
        public static bool IsFirstRun()
        {
            using (var db = new ArendaDataContext())
            {
                // Example: with 0 admin_inits rows but 2 societates rows, the result is false and
                // primaries is never counted.
                return db.admin_inits.Count() == 0 && db.societates.Count() == 0 && db.primaries.Count() == 0;
            }
        }

        /// <summary>
        /// The result is true exactly when admin_copy_obligatii was called for the year an, and
        /// false when an init row for that year already has init_obl set.
        /// </summary>
        public static bool IsYearInit(int an)
        {
            using (var db = new ArendaDataContext())
            {
                // SingleOrDefault returns null when there is no row for the year. It throws when
                // more than one admin_inits row has the same an, so the table is expected to hold
                // at most one row per year.
                var init = db.admin_inits.Where(a => a.an == an).SingleOrDefault();
                // A missing row and a row with init_obl false are handled the same way: both lead
                // to the copy call.
                if (init == null || !init.init_obl)
                {
                    db.admin_copy_obligatii(an);
                    return true;
                }
                else
                    return false;
            }
        }

        #region Arendatori

        /// <summary>
        /// Rows come from aren_get_all filtered by the given societate id. Only the county's ID and
        /// Nume are filled; its other Judet fields keep their defaults.
        /// </summary>
        public static List<Arendator> GetArendatori(int soc)
        {
            using (var db = new ArendaDataContext())
            {
                // ToList runs the call while db is still open. A deferred query returned from here
                // would be enumerated after the context is disposed, and that would fail.
                return db.aren_get_all(soc).Select(a => new Arendator
                {
                    ID = a.aren_id,
                    Nume = a.aren_nume,
                    Prenume = a.aren_prenume,
                    Adresa = a.aren_adresa,
                    Localitate = a.aren_loc,
                    CI = a.aren_ci,
                    CNP = a.aren_cnp,
                    Suprafata = a.suprafata.HasValue ? a.suprafata.Value : 0,
                    Judet = new Judet
                    {
                        ID = a.judet_id,
                        Nume = a.judet_nume
                    }
                }).ToList();
            }
        }

        /// <summary>
        /// Light list for pickers: sorted by Nume and then by Prenume in the SQL query, with only
        /// ID, Nume, Prenume and CNP set. Adresa, Judet and the other fields stay unset.
        /// </summary>
        public static List<Arendator> GetArendatoriNume()
        {
            using (var db = new ArendaDataContext())
            {
                return db.arendators.OrderBy(a => a.aren_nume).ThenBy(a => a.aren_prenume)
                    .Select(a => new Arendator
                    {
                        ID = a.aren_id,
                        Nume = a.aren_nume,
                        Prenume = a.aren_prenume,
                        CNP = a.aren_cnp
                    }).ToList();
            }
        }

        /// <summary>
        /// aren.Judet must not be null, because its ID is read here. All fields go to aren_update,
        /// including ID.
        /// </summary>
        public static void SaveArendator(Arendator aren)
        {
            using (var db = new ArendaDataContext())
            {
                db.aren_update(aren.ID, aren.Nume, aren.Prenume, aren.Adresa, aren.CNP, aren.CI, aren.Localitate, aren.Judet.ID);
            }
        }

        /// <summary>
        /// Only aren.ID is used; the rest of the object is ignored.
        /// </summary>
        public static void DeleteArendator(Arendator aren)
        {
            using (var db = new ArendaDataContext())
            {
                db.aren_delete(aren.ID);
            }
        }

        #endregion

        #region Judete

        /// <summary>
        /// Maps every judets row with all five fields and no filter or ordering, so rows come back
        /// in whatever order the database gives.
        /// </summary>
        public static List<Judet> GetJudete()
        {
            using (var db = new ArendaDataContext())
            {
                return db.judets.Select(j => new Judet
                {
                    ID = j.judet_id,
                    Abreviere = j.judet_abbr,
                    Locuitori = j.judet_locuitori,
                    Nume = j.judet_nume,
                    Suprafata = j.judet_supr
                }).ToList();
            }
        }

        #endregion

        #region Terenuri

        /// <summary>
        /// Both ids are passed on to teren_get_all unchanged. Each Teren gets partial Arendator,
        /// Judet and Contract objects that hold only the ids and names in the result row.
        /// </summary>
        public static List<Teren> GetTerenuri(int aren, int soc)
        {
            using (var db = new ArendaDataContext())
            {
                return db.teren_get_all(aren, soc).Select(t => new Teren
                {
                    ID = t.teren_id,
                    Comuna = t.teren_comuna,
                    NrIdentificare = t.teren_ident,
                    Titlu = t.teren_titlu,
                    Denumire = t.teren_denumire,
                    BlocFizic = t.teren_bloc_fizic,
                    Sat = t.teren_sat,
                    Suprafata = t.teren_suprafata,
                    Arendator = new Arendator
                    {
                        ID = t.aren_id,
                        Nume = t.aren_nume,
                        Prenume = t.aren_prenume
                    },
                    Judet = new Judet
                    {
                        ID = t.judet_id,
                        Nume = t.judet_nume
                    },
                    Contract = new Contract
                    {
                        ID = t.con_id.HasValue ? t.con_id.Value : -1,
                        NrContract = t.con_nr_con
                    }
                }).ToList();
            }
        }

        /// <summary>
        /// teren.Judet and teren.Arendator must both be set, because their IDs are read for the
        /// update.
        /// </summary>
        public static void SaveTeren(Teren teren)
        {
            using (var db = new ArendaDataContext())
            {
                db.teren_update(teren.ID, teren.NrIdentificare, teren.Titlu, teren.Sat, teren.Comuna, teren.Denumire, teren.BlocFizic, teren.Suprafata, teren.Judet.ID, teren.Arendator.ID);
            }
        }

        public static void DeleteTeren(Teren teren)
        {
            using (var db = new ArendaDataContext())
            {
                db.teren_delete(teren.ID);
            }
        }

        /// <summary>
        /// True when at least one terens row has this exact identifier in this county. The same
        /// ident under another judet_id_fk does not count. Count runs in SQL.
        /// </summary>
        public static bool TerenExists(string ident, int judet)
        {
            using (var db = new ArendaDataContext())
            {
                return db.terens.Where(t => t.teren_ident == ident && t.judet_id_fk == judet).Count() > 0;
            }
        }

        #endregion

        #region Societati

        /// <summary>
        /// Null totals from soc_get_all become 0, so the numbers can be summed or shown without
        /// null checks.
        /// </summary>
        public static List<Societate> GetSocietati(bool allowMultiple)
        {
            using (var db = new ArendaDataContext())
            {
                var query = db.soc_get_all().Select(s => new Societate
                {
                    ID = s.soc_id,
                    Nume = s.soc_nume,
                    Antet = s.soc_antet,
                    NrContracte = s.nr_contracte.HasValue ? s.nr_contracte.Value : 0,
                    Obligatie = s.con_obligatie.HasValue ? s.con_obligatie.Value : 0,
                    Plata = s.con_plata.HasValue ? s.con_plata.Value : 0,
                    SuprafataArendata = s.con_suprafata.HasValue ? s.con_suprafata.Value : 0,
                });

                // When allowMultiple is false, only the first row is kept, in the order
                // soc_get_all returns them. The result is still a List, with one element or none.
                return allowMultiple ? query.ToList() : query.Take(1).ToList();
            }
        }

        /// <summary>
        /// Returns null when no societate has this ID. Only ID, Nume and Antet are filled; counts
        /// and totals keep their defaults.
        /// </summary>
        public static Societate GetSocietate(int ID)
        {
            using (ArendaDataContext db = new ArendaDataContext())
            {
                return db.societates.Where(s => s.soc_id == ID).Select(s => new Societate
                {
                    ID = s.soc_id,
                    Nume = s.soc_nume,
                    Antet = s.soc_antet
                }).FirstOrDefault();
            }
        }

        public static void SaveSocietate(Societate soc)
        {
            using (ArendaDataContext db = new ArendaDataContext())
            {
                db.soc_update(soc.ID, soc.Nume, soc.Antet);
            }
        }

        public static void DeleteSocietate(Societate soc)
        {
            using (ArendaDataContext db = new ArendaDataContext())
            {
                db.soc_delete(soc.ID);
            }
        }

        #endregion

        #region Produse

        /// <summary>
        /// A null pp_id becomes ParamID 0. PretUnitar and An are copied as the row holds them.
        /// </summary>
        public static List<Produs> GetProduse()
        {
            using (var db = new ArendaDataContext())
            {
                return db.prod_get_all()
                    .Select(p => new Produs
                    {
                        ID = p.prod_id,
                        ParamID = p.pp_id.HasValue ? p.pp_id.Value : 0,
                        Nume = p.prod_nume,
                        PretUnitar = p.pp_pret_unitar,
                        An = p.pp_an,
                    }).ToList();
            }
        }

        /// <summary>
        /// ParamID is not set here, so it keeps the Produs default, unlike GetProduse.
        /// </summary>
        public static List<Produs> GetProduseCurrentPrices()
        {
            using (var db = new ArendaDataContext())
            {
                return db.prod_get_current_prices()
                    .Select(p => new Produs
                    {
                        ID = p.prod_id,
                        Nume = p.prod_nume,
                        PretUnitar = p.pp_pret_unitar,
                        An = p.pp_an,
                    }).ToList();
            }
        }

        /// <summary>
        /// Name, unit price and year go to prod_update together with the product ID.
        /// </summary>
        public static void SaveProdus(Produs prod)
        {
            using (var db = new ArendaDataContext())
            {
                db.prod_update(prod.ID, prod.Nume, prod.PretUnitar, prod.An);
            }
        }

        public static void DeleteProdus(Produs prod)
        {
            using (var db = new ArendaDataContext())
            {
                db.prod_delete(prod.ID);
            }
        }

        #endregion

        #region Primarii

        /// <summary>
        /// Rows from prim_get_all for the given societate. Null contract counts and sums become 0,
        /// as in GetSocietati.
        /// </summary>
        public static List<Primarie> GetPrimarii(int soc)
        {
            using (var db = new ArendaDataContext())
            {
                return db.prim_get_all(soc)
                    .Select(p => new Primarie
                    {
                        ID = p.prim_id,
                        Localitate = p.prim_localitate,
                        NrContracte = p.nr_contracte.HasValue ? p.nr_contracte.Value : 0,
                        Obligatie = p.con_obligatie.HasValue ? p.con_obligatie.Value : 0,
                        Plata = p.con_plata.HasValue ? p.con_plata.Value : 0,
                        SuprafataArendata = p.con_suprafata.HasValue ? p.con_suprafata.Value : 0,
                        Judet = new Judet
                        {
                            ID = p.judet_id,
                            Nume = p.judet_nume
                        }
                    }).ToList();
            }
        }

        /// <summary>
        /// prim.Judet must not be null, because its ID is passed.
        /// </summary>
        public static void SavePrimarie(Primarie prim)
        {
            using (var db = new ArendaDataContext())
            {
                db.prim_update(prim.ID, prim.Localitate, prim.Judet.ID);
            }
        }

        public static void DeletePrimarie(Primarie prim)
        {
            using (var db = new ArendaDataContext())
            {
                db.prim_delete(prim.ID);
            }
        }

        #endregion

        #region Contracte

        /// <summary>
        /// The four arguments, including the filters element, go to con_get_all unchanged. Each
        /// result row becomes a Contract whose Arendator, Primarie and Societate are partial
        /// objects built only from that row's columns.
        /// </summary>
        public static List<Contract> GetContracte(int contract, int societate, int prim, XElement filters)
        {
            using (var db = new ArendaDataContext())
            {
                return db.con_get_all(contract, societate, prim, filters)
                    .Select(c => new Contract
                    {
                        ID = c.con_id,
                        NrContract = c.con_nr_con,
                        NrInregistrare = c.con_nr_inreg_primarie,
                        Start = c.con_start,
                        End = c.con_end,
                        FisaObligatieOnorata = c.con_plata,
                        FisaObligatieTotal = c.con_obligatie,
                        FisaSuprafata = c.con_suprafata,
                        Arendator = new Arendator
                        {
                            Nume = c.aren_nume,
                            Prenume = c.aren_prenume,
                            CNP = c.aren_cnp
                        },
                        Primarie = new Primarie
                        {
                            Localitate = c.prim_localitate
                        },
                        Societate = new Societate
                        {
                            ID = c.soc_id_fk
                        },
                        Obligatii = c.obl_xml == null ? new List<Obligatie>() : c.obl_xml.Elements("obligatie").Select(o => new Obligatie
                        {
                            ID = int.Parse(o.Attribute("obl_id").Value),
                            Cantitate = decimal.Parse(o.Attribute("obl_cant").Value, CultureInfo.InvariantCulture),
                            Valoare = decimal.Parse(o.Attribute("obl_val").Value, CultureInfo.InvariantCulture),
                            Produs = new Produs
                            {
                                Nume = o.Attribute("prod_name").Value
                            }
                        }).ToList()
                    }).ToList();
            }
        }

        /// <summary>
        /// An soc or prim value of -1 turns that filter off; for example soc = -1 with prim = 4
        /// returns contracts of every societate for primarie 4. Plati and Obligatii are limited to
        /// year an; land parcels and notes are not.
        /// </summary>
        public static List<Contract> GetContracteAllInfo(int soc, int prim, int an)
        {
            using (var db = new ArendaDataContext())
            {
                // LoadWith makes the listed relations load together with each contract instead of
                // one lazy query per access. The contract_teren to teren entry extends this one
                // level further.
                var options = new DataLoadOptions();
                options.LoadWith<contract>(c => c.arendator);
                options.LoadWith<contract>(c => c.contract_fisas);
                options.LoadWith<contract>(c => c.contract_notes);
                options.LoadWith<contract>(c => c.contract_terens);
                options.LoadWith<contract_teren>(ct => ct.teren);
                options.LoadWith<contract>(c => c.obligaties);
                options.LoadWith<obligatie>(o => o.produs);
                options.LoadWith<contract>(c => c.primarie);
                options.LoadWith<contract>(c => c.societate);

                // LoadOptions must be assigned before the first query runs on this context; LINQ
                // to SQL throws if they are set after.
                db.LoadOptions = options;

                // The -1 checks sit inside the expression, so one query shape covers both the
                // filtered and the unfiltered case.
                return db.contracts.Where(c => (c.soc_id_fk == soc || soc == -1) && (c.prim_id_fk == prim || prim == -1))
                    .Select(c => new Contract
                    {
                        ID = c.con_id,
                        NrContract = c.con_nr_con,
                        NrInregistrare = c.con_nr_inreg_primarie,
                        Start = c.con_start,
                        End = c.con_end,
                        Subventii = c.con_subventie,
                        Primarie = new Primarie
                        {
                            ID = c.primarie.prim_id,
                            Localitate = c.primarie.prim_localitate,
                            Judet = new Judet
                            {
                                ID = c.primarie.judet_id_fk
                            }
                        },
                        Arendator = new Arendator
                        {
                            ID = c.arendator.aren_id,
                            Nume = c.arendator.aren_nume,
                            Prenume = c.arendator.aren_prenume,
                            CNP = c.arendator.aren_cnp,
                            Adresa = c.arendator.aren_adresa,
                            CI = c.arendator.aren_ci,
                            Localitate = c.arendator.aren_loc,
                            Judet = c.arendator.judet_id_fk.HasValue ? new Judet
                            {
                                ID = c.arendator.judet_id_fk.Value
                            } : null
                        },
                        Societate = new Societate
                        {
                            ID = c.soc_id_fk
                        },
                        Terenuri = c.contract_terens.Select(ct => new Teren
                        {
                            ID = ct.teren.teren_id,
                            Comuna = ct.teren.teren_comuna,
                            Sat = ct.teren.teren_sat,
                            Suprafata = ct.teren.teren_suprafata,
                            NrIdentificare = ct.teren.teren_ident,
                            Denumire = ct.teren.teren_denumire,
                            BlocFizic = ct.teren.teren_bloc_fizic,
                            Titlu = ct.teren.teren_titlu,
                            Judet = new Judet
                            {
                                ID = ct.teren.judet_id_fk
                            }
                        }).ToList(),
                        Note = c.contract_notes.Select(n => new Nota
                        {
                            ID = n.cn_id,
                            Data = n.cn_date,
                            Text = n.cn_note
                        }).ToList(),
                        Plati = (from p in db.platis
                                 where p.con_id_fk == c.con_id && p.pl_an == an
                                 select new Plata
                                 {
                                     // Produs holds only the ID when prod_id_fk is set, and is
                                     // null otherwise.
                                     ID = p.pl_id,
                                     Cantitate = p.pl_cant,
                                     Valoare = p.pl_val,
                                     Factura = p.pl_factura,
                                     An = p.pl_an,
                                     Data = p.pl_data,
                                     Produs = p.prod_id_fk.HasValue ? new Produs
                                     {
                                         ID = p.prod_id_fk.Value
                                     } : null
                                 }).ToList(),
                        Obligatii = c.obligaties.Where(o => o.obl_an == an).Select(o => new Obligatie
                        {
                            ID = o.obl_id,
                            Achitare = o.obl_achitare,
                            An = o.obl_an == 0 ? o.obl_achitare.Year : o.obl_an,
                            Cantitate = o.obl_cant,
                            Valoare = o.obl_val.HasValue ? o.obl_val.Value : 0,
                            Produs = o.prod_id_fk.HasValue ? new Produs
                            {
                                ID = o.produs.prod_id,
                                Nume = o.produs.prod_nume
                            } : null
                        }).ToList()
                    }).ToList();
            }
        }

        /// <summary>
        /// The result is built from one XML value: con_get is expected to return a row. With no
        /// row, contractXml is null and Elements throws NullReferenceException. With no contract
        /// element, the method returns null.
        /// </summary>
        public static Contract GetContract(int id, int an)
        {
            using (var db = new ArendaDataContext())
            {
                var contractXml = db.con_get(id, an).Select(x => x.ContractXML).FirstOrDefault();
                // Required attributes are read with .Value directly, so a missing one throws
                // NullReferenceException. Numbers and dates use InvariantCulture, so the XML text
                // must follow that format whatever the machine culture is.
                return contractXml.Elements("contract").Select(c => new Contract
                {
                    ID = int.Parse(c.Attribute("con_id").Value),
                    NrContract = c.Attribute("con_nr_con").Value,
                    NrInregistrare = c.Attribute("con_nr_inreg_primarie").Value,
                    Start = DateTime.Parse(c.Attribute("con_start").Value, CultureInfo.InvariantCulture),
                    End = DateTime.Parse(c.Attribute("con_end").Value, CultureInfo.InvariantCulture),
                    Subventii = c.Attribute("con_subventie").Value.Equals("1"),
                    Arendator = c.Elements("arendator")
                        .Select(a => new Arendator
                        {
                            ID = int.Parse(a.Attribute("aren_id").Value),
                            Adresa = a.Element("aren_adresa").Value,
                            CI = a.Attribute("aren_ci").Value,
                            CNP = a.Attribute("aren_cnp").Value,
                            Localitate = a.Attribute("aren_loc").Value,
                            Nume = a.Attribute("aren_nume").Value,
                            Prenume = a.Attribute("aren_prenume").Value,
                            Judet = new Judet{
                                ID = int.Parse(a.Attribute("judet_id_fk").Value)
                            }
                        }).FirstOrDefault(),
                    Primarie = new Primarie { ID = int.Parse(c.Attribute("prim_id_fk").Value) },
                    Societate = new Societate { ID = int.Parse(c.Attribute("soc_id_fk").Value) },
                    Obligatii = c.Element("obligatii") == null ? new List<Obligatie>() : c.Element("obligatii").Elements("obligatie").Select(o => new Obligatie
                    {
                        ID = int.Parse(o.Attribute("obl_id").Value),
                        Achitare = DateTime.Parse(o.Attribute("achitare").Value, CultureInfo.InvariantCulture),
                        An = int.Parse(o.Attribute("obl_an").Value),
                        Cantitate = decimal.Parse(o.Attribute("obl_cant").Value, CultureInfo.InvariantCulture),
                        Valoare = decimal.Parse(o.Attribute("obl_val").Value, CultureInfo.InvariantCulture),
                        Produs = o.Attribute("prod_id_fk") != null ? new Produs
                        {
                            ID = int.Parse(o.Attribute("prod_id_fk").Value),
                        } : null
                    }).ToList(),
                    Terenuri = c.Element("terenuri") == null ? new List<Teren>() : c.Element("terenuri").Elements("teren").Select(t => new Teren
                    {
                        ID = int.Parse(t.Attribute("teren_id").Value),
                        Comuna = t.Attribute("teren_comuna").Value,
                        Sat = t.Attribute("teren_sat").Value,
                        NrIdentificare = t.Attribute("teren_ident").Value,
                        Titlu = t.Attribute("teren_titlu") != null ? t.Attribute("teren_titlu").Value : string.Empty,
                        Denumire = t.Attribute("teren_denumire") != null ? t.Attribute("teren_denumire").Value : string.Empty,
                        BlocFizic = t.Attribute("teren_bloc_fizic") != null ? t.Attribute("teren_bloc_fizic").Value : string.Empty,
                        Suprafata = decimal.Parse(t.Attribute("teren_suprafata").Value, CultureInfo.InvariantCulture),
                        Arendator = new Arendator
                        {
                            ID = int.Parse(t.Attribute("aren_id_fk").Value)
                        },
                        Judet = new Judet
                        {
                            ID = int.Parse(t.Attribute("judet_id_fk").Value)
                        }
                    }).ToList(),
                    Note = c.Element("note") == null ? new List<Nota>() : c.Element("note").Elements("nota").Select(n => new Nota
                    {
                        ID = int.Parse(n.Attribute("id").Value),
                        Data = DateTime.Parse(n.Attribute("cn_date").Value, CultureInfo.InvariantCulture),
                        Text = n.Value
                    }).ToList(),
                    Plati = c.Element("plati") == null ? new List<Plata>() : c.Element("plati").Elements("plata").Select(p => new Plata
                    {
                        ID = int.Parse(p.Attribute("pl_id").Value),
                        An = int.Parse(p.Attribute("pl_an").Value),
                        Cantitate = decimal.Parse(p.Attribute("pl_cant").Value, CultureInfo.InvariantCulture),
                        Valoare = decimal.Parse(p.Attribute("pl_val").Value, CultureInfo.InvariantCulture),
                        Factura = p.Attribute("pl_factura").Value,
                        Data = DateTime.Parse(p.Attribute("pl_data").Value, CultureInfo.InvariantCulture),
                        DataIntroducere = DateTime.Parse(p.Attribute("pl_data_intro").Value, CultureInfo.InvariantCulture),
                        Deleted = false,
                        Produs = p.Attribute("prod_id_fk") != null ? new Produs
                        {
                            ID = int.Parse(p.Attribute("prod_id_fk").Value)
                        } : null
                    }).ToList()
                }).FirstOrDefault();
            }
        }

        /// <summary>
        /// The whole contract goes to con_update as one XElement. The caller builds that XML, and
        /// its shape must match what con_update reads.
        /// </summary>
        public static void SaveContract(XElement xml)
        {
            using (var db = new ArendaDataContext())
            {
                db.con_update(xml);
            }
        }

        /// <summary>
        /// The all flag is passed through unchanged together with con.ID.
        /// </summary>
        public static void DeleteContract(Contract con, bool all)
        {
            using (var db = new ArendaDataContext())
            {
                db.con_delete(con.ID, all);
            }
        }

        #endregion

        #region Plati

        /// <summary>
        /// The three ids go to pl_get_all unchanged. Each Plata gets a partial Contract with the
        /// contract number and the arendator's name and CNP.
        /// </summary>
        public static List<Plata> GetPlati(int con, int an, int soc)
        {
            using (var db = new ArendaDataContext())
            {
                return db.pl_get_all(con, an, soc)
                    .Select(p => new Plata
                    {
                        ID = p.pl_id,
                        An = p.pl_an,
                        Cantitate = p.pl_cant,
                        Data = p.pl_data,
                        DataIntroducere = p.pl_data_intro,
                        Factura = p.pl_factura,
                        Valoare = p.pl_val,
                        Contract = new Contract
                        {
                            ID = p.con_id_fk,
                            NrContract = p.con_nr_con,
                            Arendator = new Arendator
                            {
                                CNP = p.aren_cnp,
                                Nume = p.aren_nume,
                                Prenume = p.aren_prenume
                            }
                        },
                        Produs = p.prod_id_fk.HasValue ? new Produs
                        {
                            ID = p.prod_id_fk.Value,
                            Nume = p.prod_nume
                        } : null
                    }).ToList();
            }
        }

        /// <summary>
        /// pl.Contract must not be null, because its ID is read. A missing Produs is sent as a null
        /// product id.
        /// </summary>
        public static void SavePlata(Plata pl)
        {
            using (var db = new ArendaDataContext())
            {
                int? prod = null;
                if (pl.Produs != null)
                    prod = pl.Produs.ID;

                db.pl_update(pl.ID,
                    pl.Contract.ID,
                    prod,
                    pl.Data,
                    pl.Cantitate,
                    pl.Valoare,
                    pl.Factura,
                    pl.An);
            }
        }

        /// <summary>
        /// Only pl.ID is used for the delete.
        /// </summary>
        public static void DeletePlata(Plata pl)
        {
            using (var db = new ArendaDataContext())
            {
                db.pl_delete(pl.ID);
            }
        }

        #endregion
    }

}
