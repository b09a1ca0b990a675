-- The data part's tables (Arenda.Data entities) and the functions standing for its stored procedures
-- (ArendaDataContext.designer.cs). Bit columns are smallint 0/1. Ids 0 mean "new", -1 "all" or "none".
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.judet (
    judet_id        int PRIMARY KEY,
    judet_nume      varchar(50) NOT NULL,
    judet_abbr      varchar(2),
    judet_locuitori int,
    judet_supr      numeric(18,3)
);

CREATE TABLE dbo.societate (
    soc_id    serial PRIMARY KEY,
    soc_nume  varchar(128) NOT NULL,
    soc_antet varchar(2048)
);

CREATE TABLE dbo.primarie (
    prim_id         serial PRIMARY KEY,
    prim_localitate varchar(128) NOT NULL,
    judet_id_fk     int NOT NULL REFERENCES dbo.judet (judet_id)
);

CREATE TABLE dbo.arendator (
    aren_id      serial PRIMARY KEY,
    aren_nume    varchar(128),
    aren_prenume varchar(128),
    aren_adresa  varchar(256),
    aren_cnp     varchar(50),
    aren_ci      varchar(50),
    aren_loc     varchar(50),
    judet_id_fk  int REFERENCES dbo.judet (judet_id)
);

CREATE TABLE dbo.teren (
    teren_id         serial PRIMARY KEY,
    teren_titlu      varchar(50),
    teren_ident      varchar(50),
    teren_sat        varchar(50),
    teren_comuna     varchar(50),
    judet_id_fk      int NOT NULL REFERENCES dbo.judet (judet_id),
    aren_id_fk       int NOT NULL REFERENCES dbo.arendator (aren_id),
    teren_suprafata  numeric(18,3) NOT NULL,
    teren_denumire   varchar(50),
    teren_bloc_fizic varchar(50)
);

CREATE TABLE dbo.produs (
    prod_id   serial PRIMARY KEY,
    prod_nume varchar(50) NOT NULL
);

CREATE TABLE dbo.produs_param (
    pp_id          serial PRIMARY KEY,
    prod_id_fk     int NOT NULL REFERENCES dbo.produs (prod_id) ON DELETE CASCADE,
    pp_pret_unitar numeric(18,3) NOT NULL,
    pp_an          int NOT NULL,
    UNIQUE (prod_id_fk, pp_an)
);

CREATE TABLE dbo.contract (
    con_id                serial PRIMARY KEY,
    aren_id_fk            int NOT NULL REFERENCES dbo.arendator (aren_id),
    soc_id_fk             int NOT NULL REFERENCES dbo.societate (soc_id),
    prim_id_fk            int NOT NULL REFERENCES dbo.primarie (prim_id),
    con_nr_con            varchar(50) NOT NULL,
    con_nr_inreg_primarie varchar(50) NOT NULL,
    con_start             timestamp(3) NOT NULL,
    con_end               timestamp(3) NOT NULL,
    con_subventie         smallint NOT NULL DEFAULT 0
);

CREATE TABLE dbo.contract_teren (
    ct_id       serial PRIMARY KEY,
    con_id_fk   int NOT NULL REFERENCES dbo.contract (con_id) ON DELETE CASCADE,
    teren_id_fk int NOT NULL REFERENCES dbo.teren (teren_id) ON DELETE CASCADE
);

CREATE TABLE dbo.contract_note (
    cn_id     serial PRIMARY KEY,
    con_id_fk int NOT NULL REFERENCES dbo.contract (con_id) ON DELETE CASCADE,
    cn_date   timestamp(3) NOT NULL,
    cn_note   text
);

CREATE TABLE dbo.contract_fisa (
    cf_id     serial PRIMARY KEY,
    con_id_fk int NOT NULL REFERENCES dbo.contract (con_id) ON DELETE CASCADE
);

CREATE TABLE dbo.obligatie (
    obl_id       serial PRIMARY KEY,
    con_id_fk    int NOT NULL REFERENCES dbo.contract (con_id) ON DELETE CASCADE,
    prod_id_fk   int REFERENCES dbo.produs (prod_id),
    obl_achitare date NOT NULL,
    obl_cant     numeric(18,3) NOT NULL,
    obl_val      numeric(18,3),
    obl_an       int NOT NULL
);

CREATE TABLE dbo.plati (
    pl_id         serial PRIMARY KEY,
    con_id_fk     int NOT NULL REFERENCES dbo.contract (con_id) ON DELETE CASCADE,
    prod_id_fk    int REFERENCES dbo.produs (prod_id),
    pl_data_intro timestamp(3) NOT NULL,
    pl_data       timestamp(3) NOT NULL,
    pl_cant       numeric(18,3) NOT NULL,
    pl_val        numeric(18,3) NOT NULL,
    pl_factura    varchar(32),
    pl_an         int NOT NULL
);

CREATE TABLE dbo.admin_init (
    an       int PRIMARY KEY,
    init_obl smallint NOT NULL
);

INSERT INTO dbo.judet (judet_id, judet_nume, judet_abbr) VALUES
    (1, 'Alba', 'AB'), (2, 'Arad', 'AR'), (3, 'Arges', 'AG'), (4, 'Bacau', 'BC'), (5, 'Bihor', 'BH'),
    (6, 'Bistrita-Nasaud', 'BN'), (7, 'Botosani', 'BT'), (8, 'Braila', 'BR'), (9, 'Brasov', 'BV'),
    (10, 'Bucuresti', 'B'), (11, 'Buzau', 'BZ'), (12, 'Calarasi', 'CL'), (13, 'Caras-Severin', 'CS'),
    (14, 'Cluj', 'CJ'), (15, 'Constanta', 'CT'), (16, 'Covasna', 'CV'), (17, 'Dambovita', 'DB'),
    (18, 'Dolj', 'DJ'), (19, 'Galati', 'GL'), (20, 'Giurgiu', 'GR'), (21, 'Gorj', 'GJ'), (22, 'Harghita', 'HR'),
    (23, 'Hunedoara', 'HD'), (24, 'Ialomita', 'IL'), (25, 'Iasi', 'IS'), (26, 'Ilfov', 'IF'),
    (27, 'Maramures', 'MM'), (28, 'Mehedinti', 'MH'), (29, 'Mures', 'MS'), (30, 'Neamt', 'NT'), (31, 'Olt', 'OT'),
    (32, 'Prahova', 'PH'), (33, 'Salaj', 'SJ'), (34, 'Satu Mare', 'SM'), (35, 'Sibiu', 'SB'), (36, 'Suceava', 'SV'),
    (37, 'Teleorman', 'TR'), (38, 'Timis', 'TM'), (39, 'Tulcea', 'TL'), (40, 'Valcea', 'VL'), (41, 'Vaslui', 'VS'),
    (42, 'Vrancea', 'VN');

-- Totals of a contract for the current year: area of its plots, value of its obligations, value paid.
CREATE VIEW dbo.contract_totals AS
SELECT c.con_id,
       COALESCE((SELECT SUM(t.teren_suprafata) FROM dbo.contract_teren ct JOIN dbo.teren t ON t.teren_id = ct.teren_id_fk
                 WHERE ct.con_id_fk = c.con_id), 0) AS con_suprafata,
       COALESCE((SELECT SUM(COALESCE(o.obl_val, 0)) FROM dbo.obligatie o
                 WHERE o.con_id_fk = c.con_id AND o.obl_an = EXTRACT(YEAR FROM current_date)), 0) AS con_obligatie,
       COALESCE((SELECT SUM(p.pl_val) FROM dbo.plati p
                 WHERE p.con_id_fk = c.con_id AND p.pl_an = EXTRACT(YEAR FROM current_date)), 0) AS con_plata,
       EXISTS (SELECT 1 FROM dbo.obligatie o WHERE o.con_id_fk = c.con_id AND o.obl_an = EXTRACT(YEAR FROM current_date)) AS are_obligatii
FROM dbo.contract c;

------------------------------------------------------------------------------------------------ lessors

-- One row per lessor; with a company (soc <> -1) only the lessors with a contract there, and their area there.
CREATE FUNCTION dbo.aren_get_all(soc int)
RETURNS TABLE (aren_id int, aren_nume varchar, aren_prenume varchar, aren_adresa varchar, aren_cnp varchar,
               aren_ci varchar, aren_loc varchar, judet_id int, judet_nume varchar, suprafata numeric) AS $$
    SELECT a.aren_id, a.aren_nume, a.aren_prenume, a.aren_adresa, a.aren_cnp, a.aren_ci, a.aren_loc,
           j.judet_id, j.judet_nume,
           CASE WHEN soc = -1 THEN (SELECT SUM(t.teren_suprafata) FROM dbo.teren t WHERE t.aren_id_fk = a.aren_id)
                ELSE (SELECT SUM(t.teren_suprafata) FROM dbo.teren t
                      JOIN dbo.contract_teren ct ON ct.teren_id_fk = t.teren_id
                      JOIN dbo.contract c ON c.con_id = ct.con_id_fk
                      WHERE c.aren_id_fk = a.aren_id AND c.soc_id_fk = soc) END
    FROM dbo.arendator a JOIN dbo.judet j ON j.judet_id = a.judet_id_fk
    WHERE soc = -1 OR EXISTS (SELECT 1 FROM dbo.contract c WHERE c.aren_id_fk = a.aren_id AND c.soc_id_fk = soc)
    ORDER BY a.aren_nume, a.aren_prenume, a.aren_id
$$ LANGUAGE sql;

CREATE FUNCTION dbo.aren_update(id int, nume varchar, prenume varchar, adresa varchar, cnp varchar, ci varchar,
                                loc varchar, judet int) RETURNS TABLE ("Column1" int) AS $$
#variable_conflict use_column
DECLARE rid int := id;
BEGIN
    IF rid = 0 THEN
        INSERT INTO dbo.arendator (aren_nume, aren_prenume, aren_adresa, aren_cnp, aren_ci, aren_loc, judet_id_fk)
        VALUES (nume, prenume, adresa, cnp, ci, loc, judet) RETURNING aren_id INTO rid;
    ELSE
        UPDATE dbo.arendator SET aren_nume = nume, aren_prenume = prenume, aren_adresa = adresa, aren_cnp = cnp,
               aren_ci = ci, aren_loc = loc, judet_id_fk = judet
        WHERE aren_id = rid;
    END IF;
    RETURN QUERY SELECT rid;
END $$ LANGUAGE plpgsql;

-- The lessor goes with his contracts and his plots.
CREATE FUNCTION dbo.aren_delete(id int) RETURNS int AS $$
BEGIN
    DELETE FROM dbo.contract WHERE aren_id_fk = id;
    DELETE FROM dbo.teren WHERE aren_id_fk = id;
    DELETE FROM dbo.arendator WHERE aren_id = id;
    RETURN 0;
END $$ LANGUAGE plpgsql;

------------------------------------------------------------------------------------------------ plots

-- One row per plot with its county, lessor and contract; with a company only the plots in its contracts.
CREATE FUNCTION dbo.teren_get_all(aren int, soc int)
RETURNS TABLE (teren_id int, teren_ident varchar, teren_titlu varchar, teren_comuna varchar, teren_sat varchar,
               teren_suprafata numeric, teren_denumire varchar, teren_bloc_fizic varchar, judet_id int,
               judet_nume varchar, aren_id int, aren_nume varchar, aren_prenume varchar, con_id int, con_nr_con varchar) AS $$
    SELECT t.teren_id, t.teren_ident, t.teren_titlu, t.teren_comuna, t.teren_sat, t.teren_suprafata, t.teren_denumire,
           t.teren_bloc_fizic, j.judet_id, j.judet_nume, a.aren_id, a.aren_nume, a.aren_prenume, c.con_id, c.con_nr_con
    FROM dbo.teren t
    JOIN dbo.judet j ON j.judet_id = t.judet_id_fk
    JOIN dbo.arendator a ON a.aren_id = t.aren_id_fk
    LEFT JOIN dbo.contract_teren ct ON ct.teren_id_fk = t.teren_id
    LEFT JOIN dbo.contract c ON c.con_id = ct.con_id_fk
    WHERE (aren = -1 OR t.aren_id_fk = aren) AND (soc = -1 OR c.soc_id_fk = soc)
    ORDER BY t.teren_id
$$ LANGUAGE sql;

CREATE FUNCTION dbo.teren_update(id int, ident varchar, titlu varchar, sat varchar, comuna varchar, denumire varchar,
                                 bloc varchar, supr numeric, judet int, aren int) RETURNS TABLE ("Column1" int) AS $$
#variable_conflict use_column
DECLARE rid int := id;
BEGIN
    IF rid = 0 THEN
        INSERT INTO dbo.teren (teren_ident, teren_titlu, teren_sat, teren_comuna, teren_denumire, teren_bloc_fizic,
                               teren_suprafata, judet_id_fk, aren_id_fk)
        VALUES (ident, titlu, sat, comuna, denumire, bloc, supr, judet, aren) RETURNING teren_id INTO rid;
    ELSE
        UPDATE dbo.teren SET teren_ident = ident, teren_titlu = titlu, teren_sat = sat, teren_comuna = comuna,
               teren_denumire = denumire, teren_bloc_fizic = bloc, teren_suprafata = supr, judet_id_fk = judet,
               aren_id_fk = aren
        WHERE teren_id = rid;
    END IF;
    RETURN QUERY SELECT rid;
END $$ LANGUAGE plpgsql;

CREATE FUNCTION dbo.teren_delete(id int) RETURNS int AS $$
BEGIN
    DELETE FROM dbo.teren WHERE teren_id = id;
    RETURN 0;
END $$ LANGUAGE plpgsql;

------------------------------------------------------------------------------------------------ companies

-- One row per company, the first one first, with its contracts' count, area and this year's totals.
CREATE FUNCTION dbo.soc_get_all()
RETURNS TABLE (soc_id int, soc_nume varchar, soc_antet varchar, nr_contracte int, con_obligatie numeric,
               con_suprafata numeric, con_plata numeric) AS $$
    SELECT s.soc_id, s.soc_nume, s.soc_antet, COUNT(c.con_id)::int, SUM(tot.con_obligatie), SUM(tot.con_suprafata),
           SUM(tot.con_plata)
    FROM dbo.societate s
    LEFT JOIN dbo.contract c ON c.soc_id_fk = s.soc_id
    LEFT JOIN dbo.contract_totals tot ON tot.con_id = c.con_id
    GROUP BY s.soc_id, s.soc_nume, s.soc_antet
    ORDER BY s.soc_id
$$ LANGUAGE sql;

CREATE FUNCTION dbo.soc_update(id int, nume varchar, antet varchar) RETURNS TABLE ("Column1" int) AS $$
#variable_conflict use_column
DECLARE rid int := id;
BEGIN
    IF rid = 0 THEN
        INSERT INTO dbo.societate (soc_nume, soc_antet) VALUES (nume, antet) RETURNING soc_id INTO rid;
    ELSE
        UPDATE dbo.societate SET soc_nume = nume, soc_antet = antet WHERE soc_id = rid;
    END IF;
    RETURN QUERY SELECT rid;
END $$ LANGUAGE plpgsql;

------------------------------------------------------------------------------------------------ town halls

-- Every town hall with its county; the counts and totals are over the company's contracts (all with -1).
CREATE FUNCTION dbo.prim_get_all(soc int)
RETURNS TABLE (prim_id int, prim_localitate varchar, judet_id int, judet_nume varchar, nr_contracte int,
               con_obligatie numeric, con_suprafata numeric, con_plata numeric) AS $$
    SELECT p.prim_id, p.prim_localitate, j.judet_id, j.judet_nume, COUNT(c.con_id)::int, SUM(tot.con_obligatie),
           SUM(tot.con_suprafata), SUM(tot.con_plata)
    FROM dbo.primarie p
    JOIN dbo.judet j ON j.judet_id = p.judet_id_fk
    LEFT JOIN dbo.contract c ON c.prim_id_fk = p.prim_id AND (soc = -1 OR c.soc_id_fk = soc)
    LEFT JOIN dbo.contract_totals tot ON tot.con_id = c.con_id
    GROUP BY p.prim_id, p.prim_localitate, j.judet_id, j.judet_nume
    ORDER BY p.prim_id
$$ LANGUAGE sql;

CREATE FUNCTION dbo.prim_update(id int, loc varchar, judet int) RETURNS TABLE ("Column1" int) AS $$
#variable_conflict use_column
DECLARE rid int := id;
BEGIN
    IF rid = 0 THEN
        INSERT INTO dbo.primarie (prim_localitate, judet_id_fk) VALUES (loc, judet) RETURNING prim_id INTO rid;
    ELSE
        UPDATE dbo.primarie SET prim_localitate = loc, judet_id_fk = judet WHERE prim_id = rid;
    END IF;
    RETURN QUERY SELECT rid;
END $$ LANGUAGE plpgsql;

------------------------------------------------------------------------------------------------ products

-- One row per product and yearly price; a product with no price has one row with empty price columns.
CREATE FUNCTION dbo.prod_get_all()
RETURNS TABLE (prod_id int, pp_id int, prod_nume varchar, pp_pret_unitar numeric, pp_an int) AS $$
    SELECT p.prod_id, pp.pp_id, p.prod_nume, pp.pp_pret_unitar, pp.pp_an
    FROM dbo.produs p LEFT JOIN dbo.produs_param pp ON pp.prod_id_fk = p.prod_id
    ORDER BY pp.pp_an DESC, p.prod_nume
$$ LANGUAGE sql;

-- Every product with its price for the current year, or none.
CREATE FUNCTION dbo.prod_get_current_prices()
RETURNS TABLE (prod_id int, prod_nume varchar, pp_pret_unitar numeric, pp_an int) AS $$
    SELECT p.prod_id, p.prod_nume, pp.pp_pret_unitar, pp.pp_an
    FROM dbo.produs p
    LEFT JOIN dbo.produs_param pp ON pp.prod_id_fk = p.prod_id AND pp.pp_an = EXTRACT(YEAR FROM current_date)
    ORDER BY p.prod_nume
$$ LANGUAGE sql;

-- id is the product's; the price is set for the year an (added when that year has none).
CREATE FUNCTION dbo.prod_update(id int, nume varchar, pret numeric, an int) RETURNS TABLE ("Column1" int) AS $$
#variable_conflict use_column
DECLARE rid int := id;
BEGIN
    IF rid = 0 THEN
        INSERT INTO dbo.produs (prod_nume) VALUES (nume) RETURNING prod_id INTO rid;
    ELSE
        UPDATE dbo.produs SET prod_nume = nume WHERE prod_id = rid;
    END IF;
    IF pret IS NOT NULL AND an IS NOT NULL THEN
        INSERT INTO dbo.produs_param (prod_id_fk, pp_pret_unitar, pp_an) VALUES (rid, pret, an)
        ON CONFLICT (prod_id_fk, pp_an) DO UPDATE SET pp_pret_unitar = EXCLUDED.pp_pret_unitar;
    END IF;
    RETURN QUERY SELECT rid;
END $$ LANGUAGE plpgsql;

-- The obligations and payments in this product become their value in money.
CREATE FUNCTION dbo.prod_delete(id int) RETURNS int AS $$
BEGIN
    UPDATE dbo.obligatie SET prod_id_fk = NULL, obl_cant = -1 WHERE prod_id_fk = id;
    UPDATE dbo.plati SET prod_id_fk = NULL, pl_cant = -1 WHERE prod_id_fk = id;
    DELETE FROM dbo.produs WHERE prod_id = id;
    RETURN 0;
END $$ LANGUAGE plpgsql;

------------------------------------------------------------------------------------------------ contracts

-- delall = 1 also deletes the contract's plots; 0 leaves them without a contract.
CREATE FUNCTION dbo.con_delete(id int, delall smallint) RETURNS int AS $$
DECLARE plots int[];
BEGIN
    plots := ARRAY(SELECT teren_id_fk FROM dbo.contract_teren WHERE con_id_fk = id);
    DELETE FROM dbo.contract WHERE con_id = id;
    IF delall = 1 THEN
        DELETE FROM dbo.teren WHERE teren_id = ANY (plots);
    END IF;
    RETURN 0;
END $$ LANGUAGE plpgsql;

CREATE FUNCTION dbo.soc_delete(id int) RETURNS int AS $$
BEGIN
    PERFORM dbo.con_delete(con_id, 1::smallint) FROM dbo.contract WHERE soc_id_fk = id;
    DELETE FROM dbo.societate WHERE soc_id = id;
    RETURN 0;
END $$ LANGUAGE plpgsql;

CREATE FUNCTION dbo.prim_delete(id int) RETURNS int AS $$
BEGIN
    PERFORM dbo.con_delete(con_id, 1::smallint) FROM dbo.contract WHERE prim_id_fk = id;
    DELETE FROM dbo.primarie WHERE prim_id = id;
    RETURN 0;
END $$ LANGUAGE plpgsql;

-- One row per contract (con_id, soc_id, prim_id: -1 for all) with this year's totals and obligations.
-- filters: <filters><filter name="obl" enabled="1" value="Toate|Onorate|Neonorate|Necompletate"/>
--          <filter name="obl_scadent" enabled="1" start="M/d/yyyy h:mm:ss AM" end="..."/>...</filters>
CREATE TYPE dbo.con_get_all_row AS (con_id int, con_start timestamp, con_end timestamp, con_nr_con varchar,
    con_nr_inreg_primarie varchar, soc_id_fk int, con_suprafata numeric, con_obligatie numeric, con_plata numeric,
    prim_localitate varchar, aren_nume varchar, aren_prenume varchar, aren_cnp varchar, obl_xml xml);

CREATE FUNCTION dbo.con_get_all(con_id int, soc_id int, prim_id int, filters xml) RETURNS SETOF dbo.con_get_all_row AS $$
#variable_conflict use_variable
DECLARE
    obl_on boolean := COALESCE((xpath('/*/filter[@name="obl"]/@enabled', filters))[1]::text = '1', false);
    obl_value text := (xpath('/*/filter[@name="obl"]/@value', filters))[1]::text;
    due_on boolean := COALESCE((xpath('/*/filter[@name="obl_scadent"]/@enabled', filters))[1]::text = '1', false);
    due_start date;
    due_end date;
BEGIN
    IF due_on THEN
        due_start := to_timestamp((xpath('/*/filter[@name="obl_scadent"]/@start', filters))[1]::text, 'FMMM/FMDD/YYYY FMHH12:MI:SS AM')::date;
        due_end := to_timestamp((xpath('/*/filter[@name="obl_scadent"]/@end', filters))[1]::text, 'FMMM/FMDD/YYYY FMHH12:MI:SS AM')::date;
    END IF;
    RETURN QUERY
    SELECT c.con_id, c.con_start::timestamp, c.con_end::timestamp, c.con_nr_con, c.con_nr_inreg_primarie, c.soc_id_fk,
           tot.con_suprafata, tot.con_obligatie, tot.con_plata, p.prim_localitate, a.aren_nume, a.aren_prenume,
           a.aren_cnp,
           (SELECT xmlelement(name obligatii, xmlagg(xmlelement(name obligatie, xmlattributes(o.obl_id AS obl_id,
                   o.obl_cant AS obl_cant, COALESCE(o.obl_val, 0) AS obl_val, COALESCE(pr.prod_nume, 'Bani') AS prod_name))
                   ORDER BY o.obl_id))
            FROM dbo.obligatie o LEFT JOIN dbo.produs pr ON pr.prod_id = o.prod_id_fk
            WHERE o.con_id_fk = c.con_id AND o.obl_an = EXTRACT(YEAR FROM current_date)
            HAVING COUNT(*) > 0)
    FROM dbo.contract c
    JOIN dbo.contract_totals tot ON tot.con_id = c.con_id
    JOIN dbo.arendator a ON a.aren_id = c.aren_id_fk
    LEFT JOIN dbo.primarie p ON p.prim_id = c.prim_id_fk
    WHERE (con_get_all.con_id = -1 OR c.con_id = con_get_all.con_id)
      AND (soc_id = -1 OR c.soc_id_fk = soc_id)
      AND (prim_id = -1 OR c.prim_id_fk = prim_id)
      AND (NOT obl_on OR (tot.are_obligatii AND CASE obl_value
              WHEN 'Onorate' THEN tot.con_plata >= tot.con_obligatie
              WHEN 'Neonorate' THEN tot.con_plata = 0
              WHEN 'Necompletate' THEN tot.con_plata > 0 AND tot.con_plata < tot.con_obligatie
              ELSE true END))
      AND (NOT due_on OR EXISTS (SELECT 1 FROM dbo.obligatie o WHERE o.con_id_fk = c.con_id
                                 AND o.obl_achitare BETWEEN due_start AND due_end))
    ORDER BY c.con_id;
END $$ LANGUAGE plpgsql;

-- The whole contract as one document: its lessor, plots, notes, and the obligations and payments of year an.
CREATE FUNCTION dbo.con_get(id int, an int) RETURNS TABLE ("ContractXML" xml) AS $$
    SELECT xmlelement(name contracte, (
        SELECT xmlelement(name contract,
            xmlattributes(c.con_id AS con_id, c.con_nr_con AS con_nr_con, c.con_nr_inreg_primarie AS con_nr_inreg_primarie,
                          c.con_start AS con_start, c.con_end AS con_end,
                          CASE WHEN c.con_subventie = 1 THEN '1' ELSE '0' END AS con_subventie,
                          c.prim_id_fk AS prim_id_fk, c.soc_id_fk AS soc_id_fk),
            (SELECT xmlelement(name arendator,
                 xmlattributes(a.aren_id AS aren_id, COALESCE(a.aren_nume, '') AS aren_nume,
                               COALESCE(a.aren_prenume, '') AS aren_prenume, COALESCE(a.aren_cnp, '') AS aren_cnp,
                               COALESCE(a.aren_ci, '') AS aren_ci, COALESCE(a.aren_loc, '') AS aren_loc,
                               COALESCE(a.judet_id_fk, 0) AS judet_id_fk),
                 xmlelement(name aren_adresa, COALESCE(a.aren_adresa, '')))
             FROM dbo.arendator a WHERE a.aren_id = c.aren_id_fk),
            xmlelement(name terenuri, (
                SELECT xmlagg(xmlelement(name teren,
                    xmlattributes(t.teren_id AS teren_id, COALESCE(t.teren_ident, '') AS teren_ident,
                                  t.teren_titlu AS teren_titlu, COALESCE(t.teren_sat, '') AS teren_sat,
                                  COALESCE(t.teren_comuna, '') AS teren_comuna, t.teren_denumire AS teren_denumire,
                                  t.teren_bloc_fizic AS teren_bloc_fizic, t.teren_suprafata AS teren_suprafata,
                                  t.aren_id_fk AS aren_id_fk, t.judet_id_fk AS judet_id_fk)) ORDER BY t.teren_id)
                FROM dbo.contract_teren ct JOIN dbo.teren t ON t.teren_id = ct.teren_id_fk
                WHERE ct.con_id_fk = c.con_id)),
            xmlelement(name obligatii, (
                SELECT xmlagg(xmlelement(name obligatie,
                    xmlattributes(o.obl_id AS obl_id, o.obl_achitare AS achitare, o.obl_an AS obl_an,
                                  o.obl_cant AS obl_cant, COALESCE(o.obl_val, 0) AS obl_val,
                                  o.prod_id_fk AS prod_id_fk)) ORDER BY o.obl_id)
                FROM dbo.obligatie o WHERE o.con_id_fk = c.con_id AND o.obl_an = an)),
            xmlelement(name note, (
                SELECT xmlagg(xmlelement(name nota, xmlattributes(n.cn_id AS id, n.cn_date AS cn_date),
                                         COALESCE(n.cn_note, '')) ORDER BY n.cn_id)
                FROM dbo.contract_note n WHERE n.con_id_fk = c.con_id)),
            xmlelement(name plati, (
                SELECT xmlagg(xmlelement(name plata,
                    xmlattributes(p.pl_id AS pl_id, p.pl_an AS pl_an, p.pl_cant AS pl_cant, p.pl_val AS pl_val,
                                  COALESCE(p.pl_factura, '') AS pl_factura, p.pl_data AS pl_data,
                                  p.pl_data_intro AS pl_data_intro, p.prod_id_fk AS prod_id_fk)) ORDER BY p.pl_id)
                FROM dbo.plati p WHERE p.con_id_fk = c.con_id AND p.pl_an = an)))
        FROM dbo.contract c WHERE c.con_id = id))
$$ LANGUAGE sql;

-- Saves the document Contract.GetXML() writes: ids 0 are new; the plots, notes, and this year's obligations and
-- payments that the document no longer holds are removed.
CREATE FUNCTION dbo.con_update(xml xml) RETURNS int AS $$
DECLARE
    doc xml := con_update.xml;
    cid int := (xpath('/contract/@id', doc))[1]::text::int;
    aid int := (xpath('/contract/aren/@id', doc))[1]::text::int;
    y int := EXTRACT(YEAR FROM current_date);
    r record;
    rid int;
    keep int[] := '{}';
BEGIN
    SELECT * INTO r FROM XMLTABLE('/contract/aren' PASSING doc COLUMNS nume varchar PATH '@nume',
        prenume varchar PATH '@prenume', ci varchar PATH '@ci', cnp varchar PATH '@cnp', adresa varchar PATH '@adresa',
        loc varchar PATH '@loc', judet_id int PATH '@judet_id') x;
    IF aid = 0 THEN
        INSERT INTO dbo.arendator (aren_nume, aren_prenume, aren_ci, aren_cnp, aren_adresa, aren_loc, judet_id_fk)
        VALUES (r.nume, r.prenume, r.ci, r.cnp, r.adresa, r.loc, r.judet_id) RETURNING aren_id INTO aid;
    ELSE
        UPDATE dbo.arendator SET aren_nume = r.nume, aren_prenume = r.prenume, aren_ci = COALESCE(r.ci, aren_ci),
               aren_cnp = COALESCE(r.cnp, aren_cnp), aren_adresa = COALESCE(r.adresa, aren_adresa),
               aren_loc = COALESCE(r.loc, aren_loc), judet_id_fk = COALESCE(r.judet_id, judet_id_fk)
        WHERE aren_id = aid;
    END IF;

    SELECT * INTO r FROM XMLTABLE('/contract' PASSING doc COLUMNS nrcon varchar PATH '@nrcon',
        nrinreg varchar PATH '@nrinreg', cstart text PATH '@start', cend text PATH '@end', subv smallint PATH '@subv',
        prim_id int PATH '@prim_id', soc_id int PATH '@soc_id') x;
    IF cid = 0 THEN
        INSERT INTO dbo.contract (aren_id_fk, soc_id_fk, prim_id_fk, con_nr_con, con_nr_inreg_primarie, con_start,
                                  con_end, con_subventie)
        VALUES (aid, r.soc_id, r.prim_id, r.nrcon, r.nrinreg, to_timestamp(r.cstart, 'MM/DD/YYYY HH24:MI:SS'),
                to_timestamp(r.cend, 'MM/DD/YYYY HH24:MI:SS'), r.subv) RETURNING con_id INTO cid;
    ELSE
        UPDATE dbo.contract SET aren_id_fk = aid, soc_id_fk = r.soc_id, prim_id_fk = r.prim_id, con_nr_con = r.nrcon,
               con_nr_inreg_primarie = r.nrinreg, con_start = to_timestamp(r.cstart, 'MM/DD/YYYY HH24:MI:SS'),
               con_end = to_timestamp(r.cend, 'MM/DD/YYYY HH24:MI:SS'), con_subventie = r.subv
        WHERE con_id = cid;
    END IF;

    FOR r IN SELECT * FROM XMLTABLE('/contract/terenuri/teren' PASSING doc COLUMNS id int PATH '@id',
            nrident varchar PATH '@nrident', titlu varchar PATH '@titlu', denumire varchar PATH '@denumire',
            bloc varchar PATH '@bloc', sat varchar PATH '@sat', comuna varchar PATH '@comuna',
            judet_id int PATH '@judet_id', supr numeric PATH '@supr') x LOOP
        IF r.id = 0 THEN
            INSERT INTO dbo.teren (teren_ident, teren_titlu, teren_denumire, teren_bloc_fizic, teren_sat, teren_comuna,
                                   judet_id_fk, teren_suprafata, aren_id_fk)
            VALUES (r.nrident, r.titlu, r.denumire, r.bloc, r.sat, r.comuna, r.judet_id, r.supr, aid)
            RETURNING teren_id INTO rid;
        ELSE
            rid := r.id;
            UPDATE dbo.teren SET teren_ident = r.nrident, teren_titlu = r.titlu, teren_denumire = r.denumire,
                   teren_bloc_fizic = r.bloc, teren_sat = r.sat, teren_comuna = r.comuna, judet_id_fk = r.judet_id,
                   teren_suprafata = r.supr, aren_id_fk = aid
            WHERE teren_id = rid;
        END IF;
        IF NOT EXISTS (SELECT 1 FROM dbo.contract_teren WHERE con_id_fk = cid AND teren_id_fk = rid) THEN
            INSERT INTO dbo.contract_teren (con_id_fk, teren_id_fk) VALUES (cid, rid);
        END IF;
        keep := keep || rid;
    END LOOP;
    DELETE FROM dbo.teren WHERE teren_id IN
        (SELECT teren_id_fk FROM dbo.contract_teren WHERE con_id_fk = cid AND teren_id_fk <> ALL (keep));

    keep := '{}';
    FOR r IN SELECT * FROM XMLTABLE('/contract/obligatii/obligatie' PASSING doc COLUMNS id int PATH '@id',
            prod_id int PATH '@prod_id', cant numeric PATH '@cant', val numeric PATH '@val',
            achitare text PATH '@achitare', an int PATH '@start') x LOOP
        IF r.id = 0 THEN
            INSERT INTO dbo.obligatie (con_id_fk, prod_id_fk, obl_cant, obl_val, obl_achitare, obl_an)
            VALUES (cid, NULLIF(r.prod_id, -1), r.cant, r.val, to_timestamp(r.achitare, 'MM/DD/YYYY HH24:MI:SS')::date, r.an)
            RETURNING obl_id INTO rid;
        ELSE
            rid := r.id;
            UPDATE dbo.obligatie SET prod_id_fk = NULLIF(r.prod_id, -1), obl_cant = r.cant, obl_val = r.val,
                   obl_achitare = to_timestamp(r.achitare, 'MM/DD/YYYY HH24:MI:SS')::date, obl_an = r.an
            WHERE obl_id = rid;
        END IF;
        keep := keep || rid;
    END LOOP;
    DELETE FROM dbo.obligatie WHERE con_id_fk = cid AND obl_an = y AND obl_id <> ALL (keep);

    keep := '{}';
    FOR r IN SELECT * FROM XMLTABLE('/contract/note/nota' PASSING doc COLUMNS id int PATH '@id',
            data text PATH '@data', txt text PATH '.') x LOOP
        IF r.id = 0 THEN
            INSERT INTO dbo.contract_note (con_id_fk, cn_date, cn_note)
            VALUES (cid, to_timestamp(r.data, 'MM/DD/YYYY HH24:MI:SS'), r.txt) RETURNING cn_id INTO rid;
        ELSE
            rid := r.id;
            UPDATE dbo.contract_note SET cn_note = r.txt WHERE cn_id = rid;
        END IF;
        keep := keep || rid;
    END LOOP;
    DELETE FROM dbo.contract_note WHERE con_id_fk = cid AND cn_id <> ALL (keep);

    keep := '{}';
    FOR r IN SELECT * FROM XMLTABLE('/contract/plati/plata' PASSING doc COLUMNS id int PATH '@id',
            prod_id int PATH '@prod_id', cant numeric PATH '@cant', val numeric PATH '@val', data text PATH '@data',
            factura varchar PATH '@factura', an int PATH '@an') x LOOP
        IF r.id = 0 THEN
            INSERT INTO dbo.plati (con_id_fk, prod_id_fk, pl_cant, pl_val, pl_data, pl_factura, pl_an, pl_data_intro)
            VALUES (cid, NULLIF(r.prod_id, -1), r.cant, r.val, to_timestamp(r.data, 'MM/DD/YYYY HH24:MI:SS'), r.factura,
                    r.an, localtimestamp) RETURNING pl_id INTO rid;
        ELSE
            rid := r.id;
        END IF;
        keep := keep || rid;
    END LOOP;
    DELETE FROM dbo.plati WHERE con_id_fk = cid AND pl_an = y AND pl_id <> ALL (keep);
    RETURN 0;
END $$ LANGUAGE plpgsql;

------------------------------------------------------------------------------------------------ payments

-- One row per payment; -1 for con, an or soc turns that filter off.
CREATE FUNCTION dbo.pl_get_all(con int, an int, soc int)
RETURNS TABLE (pl_id int, pl_an int, pl_cant numeric, pl_data timestamp, pl_data_intro timestamp, pl_factura varchar,
               pl_val numeric, prod_id_fk int, con_id_fk int, con_nr_con varchar, aren_cnp varchar, aren_nume varchar,
               aren_prenume varchar, prod_nume varchar) AS $$
    SELECT p.pl_id, p.pl_an, p.pl_cant, p.pl_data::timestamp, p.pl_data_intro::timestamp, p.pl_factura, p.pl_val,
           p.prod_id_fk, p.con_id_fk, c.con_nr_con, a.aren_cnp, a.aren_nume, a.aren_prenume, pr.prod_nume
    FROM dbo.plati p
    LEFT JOIN dbo.contract c ON c.con_id = p.con_id_fk
    LEFT JOIN dbo.arendator a ON a.aren_id = c.aren_id_fk
    LEFT JOIN dbo.produs pr ON pr.prod_id = p.prod_id_fk
    WHERE (con = -1 OR p.con_id_fk = con) AND (an = -1 OR p.pl_an = an) AND (soc = -1 OR c.soc_id_fk = soc)
    ORDER BY p.pl_data, p.pl_id
$$ LANGUAGE sql;

CREATE FUNCTION dbo.pl_update(id int, con_id int, prod_id int, data date, cant numeric, val numeric, factura varchar,
                              an int) RETURNS TABLE ("Column1" int) AS $$
#variable_conflict use_column
DECLARE rid int := id;
BEGIN
    IF rid = 0 THEN
        INSERT INTO dbo.plati (con_id_fk, prod_id_fk, pl_data, pl_cant, pl_val, pl_factura, pl_an, pl_data_intro)
        VALUES (con_id, prod_id, data, cant, val, factura, an, localtimestamp) RETURNING pl_id INTO rid;
    ELSE
        UPDATE dbo.plati SET con_id_fk = con_id, prod_id_fk = prod_id, pl_data = data, pl_cant = cant, pl_val = val,
               pl_factura = factura, pl_an = an
        WHERE pl_id = rid;
    END IF;
    RETURN QUERY SELECT rid;
END $$ LANGUAGE plpgsql;

CREATE FUNCTION dbo.pl_delete(id int) RETURNS int AS $$
BEGIN
    DELETE FROM dbo.plati WHERE pl_id = id;
    RETURN 0;
END $$ LANGUAGE plpgsql;

------------------------------------------------------------------------------------------------ start of a year

-- Copies into year an the obligations of the latest earlier year of every contract still running then that
-- has none for an (product values at an's price where one is set), and marks the year as done.
CREATE FUNCTION dbo.admin_copy_obligatii(an int) RETURNS int AS $$
BEGIN
    INSERT INTO dbo.obligatie (con_id_fk, prod_id_fk, obl_achitare, obl_cant, obl_val, obl_an)
    SELECT o.con_id_fk, o.prod_id_fk,
           (o.obl_achitare + make_interval(years => an - src.an_sursa))::date, o.obl_cant,
           CASE WHEN o.prod_id_fk IS NOT NULL AND pp.pp_pret_unitar IS NOT NULL THEN o.obl_cant * pp.pp_pret_unitar
                ELSE o.obl_val END,
           an
    FROM (SELECT o2.con_id_fk, MAX(CASE WHEN o2.obl_an = 0 THEN EXTRACT(YEAR FROM o2.obl_achitare)::int ELSE o2.obl_an END) AS an_sursa
          FROM dbo.obligatie o2 JOIN dbo.contract c ON c.con_id = o2.con_id_fk
          WHERE c.con_end >= make_date(an, 1, 1)
            AND (CASE WHEN o2.obl_an = 0 THEN EXTRACT(YEAR FROM o2.obl_achitare)::int ELSE o2.obl_an END) < an
            AND NOT EXISTS (SELECT 1 FROM dbo.obligatie o3 WHERE o3.con_id_fk = c.con_id AND o3.obl_an = an)
          GROUP BY o2.con_id_fk) src
    JOIN dbo.obligatie o ON o.con_id_fk = src.con_id_fk
         AND (CASE WHEN o.obl_an = 0 THEN EXTRACT(YEAR FROM o.obl_achitare)::int ELSE o.obl_an END) = src.an_sursa
    LEFT JOIN dbo.produs_param pp ON pp.prod_id_fk = o.prod_id_fk AND pp.pp_an = an;

    INSERT INTO dbo.admin_init (an, init_obl) VALUES (admin_copy_obligatii.an, 1)
    ON CONFLICT ON CONSTRAINT admin_init_pkey DO UPDATE SET init_obl = 1;
    RETURN 0;
END $$ LANGUAGE plpgsql;
