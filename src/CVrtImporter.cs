/*
 * Converts boreholes stored as pairs of dBASE files into CVrt objects and saves each one. A header
 * file, found by the *.dbf search, sits next to a data file whose name differs only in its last
 * character, which is '1'. ImportujVrt runs a series of CSelect queries, each with its own
 * temporary copy and closed before the next: it chooses the borehole type by whether any Vynos
 * value is present, then reads the header, the petrography layers and finally the sampling rows
 * specific to that type. Import walks a folder, imports each found file, saves each result, shows
 * a message and returns the list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Vrtoch
{
    /// <summary>
    /// Třída pro import z VRT programu do vyšší verze
    /// </summary>
    public class CVrtImporter
    {
        public static List<CVrt> Import(string sourceDir, string baseTargetDir, bool recursive, bool createTargetStructure)
        {
            // Both paths end in a separator so that replacing the source prefix in a found path
            // yields the matching path under the target base.
            if (!sourceDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                sourceDir += Path.DirectorySeparatorChar;
            }
            if (!baseTargetDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseTargetDir += Path.DirectorySeparatorChar;
            }
            List<CVrt> importedVrts = new List<CVrt>();
            
            CVrt vrt;
            // Each match is treated as a header file; with recursive set, subfolders are searched
            // too.
            string[] dbfFiles = Directory.GetFiles(sourceDir, "*.dbf", recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
            // Without createTargetStructure every borehole goes into the base target folder.
            string targetDir = baseTargetDir;
            foreach (string file in dbfFiles)
            {
                if (createTargetStructure)
                {
                    targetDir = file.Replace(sourceDir, baseTargetDir);
                    Directory.CreateDirectory(targetDir);
                }
                vrt = CVrtImporter.ImportujVrt(file, targetDir);
                // A header file without its data file yields null and is skipped without a
                // message.
                if (vrt != null)
                {
                    importedVrts.Add(vrt);
                    // Each borehole is saved right after its import, before the next file is read.
                    vrt.UlozSe();
                }
            }
            // The message is modal and appears even when nothing was imported.
            MessageBox.Show("Import vrtů byl dokončen", "Import vrtů");
            return importedVrts;
        }


        /// <summary>
        /// Naimportuje zadaný vrt a uloží jej do souboru v targetDir
        /// </summary>
        /// <param name="dbfFile">V dbf se .h, jinak se ignoruje</param>
        public static CVrt ImportujVrt(string dbfFile, string targetDir)
        {
            // Example: v12.dbf gives v12.db1. If that file is missing, null is returned before any
            // query runs.
            string dataFile = dbfFile.Substring(0, dbfFile.Length - 1) + '1'; //nahradí poslední znak za 1, jinej zpusob jsem nenasel
            if (!File.Exists(dataFile))
            {
                return null;
            }
            CVrt vrt;
            //vrt je leštěnej nebo technickej?
            CSelect select = new CSelect();
            select.AddDBFFile(dataFile, "data");
            // A non-empty Vynos value in any row makes the borehole a CVrtLG, otherwise a CVrtIG
            // is created; the type decides which data-file columns are read at the end.
            select.Open("select top 1 Vynos from data where Vynos is not null and Vynos<>''");
            if (select.Read() && !String.IsNullOrEmpty(select.GetString("Vynos")))
            {
                vrt = new CVrtLG(targetDir);
            }
            else
            {
                vrt = new CVrtIG(targetDir);
            }
            select.Close();
            // The name comes from the header file name without its extension.
            vrt.Nazev = Path.GetFileNameWithoutExtension(dbfFile);
            //hlavička
            select = new CSelect();
            select.AddDBFFile(dbfFile, "hlavicka");
            select.Open("select P0, P1, P2, P3, P4, P5, P6, P7, P8, P9, P11, P13, P14, P15, P16, P17, P18, P19, P20, P23 from hlavicka");
            // Only the first header row is read; with an empty header table the properties keep
            // their defaults.
            if (select.Read())
            {
                vrt.UkolNazev = select.GetString("P0");
                //občas je název rozšířenej, dva rádky (P1)
                string ukolNazev2 = select.GetString("P1");
                if (!string.IsNullOrEmpty(ukolNazev2))
                {
                    // A non-empty P1 is appended on a second line: "A" and "B" give "A", a
                    // newline, then "B".
                    vrt.UkolNazev = string.Format("{0}{1}{2}", vrt.UkolNazev, Environment.NewLine, ukolNazev2);
                }
                vrt.Priloha = select.GetString("P2");
                // The scale is read as a float and truncated to an int.
                vrt.Meritko = (int)select.GetFloat("P3");
                vrt.UkolCislo = select.GetString("P4");
                vrt.Okres = select.GetString("P5");
                vrt.KatastralniUzemi = select.GetString("P6");
                vrt.X = select.GetFloat("P7");
                vrt.Y = select.GetFloat("P8");
                vrt.Z = select.GetFloat("P9");
                vrt.Souprava = select.GetString("P11");
                // A null date comes back as an empty string, which DateTime.Parse rejects with a
                // FormatException; parsing uses the current culture.
                vrt.DatumZapoceti = DateTime.Parse(select.GetString("P13"));
                //pokud P14 je null a neexistuje P17, pak nemá průměry
                vrt.MaPrumery = !(select["P14"] is DBNull) || !(select["P17"] is DBNull);
                vrt.PrumerPocatecni = select.GetFloat("P14");
                vrt.HladinaVodyNarazena = select.GetFloat("P15");
                // The flag tells an absent water level apart from a level of 0, since GetFloat
                // turns null into 0.
                vrt.MaHladinuNarazenou = !(select["P15"] is DBNull);
                vrt.DatumUkonceni = DateTime.Parse(select.GetString("P16"));
                vrt.PrumerKoncovy = select.GetFloat("P17");
                vrt.HladinaVodyUstalena = select.GetFloat("P18");
                vrt.MaHladinuUstalenou = !(select["P18"] is DBNull);
                vrt.OdpovednyGeolog = select.GetString("P19");
                vrt.Dokumentoval = select.GetString("P20");
                vrt.Poznamka = select.GetString("P23");
                
            }
            select.Close();

            //petrografie
            select = new CSelect();
            select.AddDBFFile(dataFile, "petrogra");
            select.Open("select Hloubka, Petrogr, Stratigr from petrogra");
            // Holds the layer that continuation rows are appended to.
            CPetrografie petrografie = null;
            //na každou vrstvu je jeden tuple, pokud tam je víc popisů hloubky u stejné vrstvy,
            //pak je spojuji do jednoho, nebo mám pokračování
            while (select.Read())
            {
                // A row with a depth greater than 0 starts a new layer. A row with depth 0
                // continues the description of the previous layer, joined with a space; with no
                // layer before it, it starts one at depth 0.
                if (select.GetFloat("Hloubka") > 0 || petrografie == null)
                {
                    petrografie = vrt.CreatePetrografie();
                    petrografie.Hloubka = select.GetFloat("Hloubka");
                    petrografie.Popis = select.GetString("Petrogr");
                    petrografie.Stratigrafie = select.GetString("Stratigr");
                    vrt.Petrografie.Add(petrografie);
                }
                else
                {
                    // Example: rows (2.5, "A") then (0, "B") give one layer at depth 2.5 with
                    // description "A B".
                    petrografie.Popis = string.Format("{0} {1}", petrografie.Popis, select.GetString("Petrogr"));
                }
            }
            select.Close();

            if (vrt is CVrtIG)
            {
                CVrtIG vrtIG = (CVrtIG)vrt;
                //vzorkování
                select = new CSelect();
                select.AddDBFFile(dataFile, "data");
                select.Open("select Navrt, Vzorkovani, Techn, Vypocet, Baze from data");
                while (select.Read())
                {
                    //Pokud je na vrtu navrt zarovnanej k nejakymu viztu v petrografie tak ho pridej, jinak ne
                    if (select.GetFloat("Navrt") > 0)
                    {
                        // Only rows with Navrt above 0 get here; a non-empty sampling text becomes
                        // a sampling entry at that depth.
                        if (!string.IsNullOrEmpty(select.GetString("Vzorkovani")))
                        {
                            CVzorkovaniIG vzorkovani = new CVzorkovaniIG(vrtIG);
                            vzorkovani.Hloubka = select.GetFloat("Navrt");
                            vzorkovani.Popis = select.GetString("Vzorkovani");
                            vrtIG.Vzorkovani.Add(vzorkovani);
                        }
                        //pokud ma techn., pak je to rozbaleno v Petrografii
                        if (!string.IsNullOrEmpty(select.GetString("Techn")))
                        {
                            // The technical columns are copied only to a layer whose depth equals
                            // Navrt exactly; with no such layer they are dropped.
                            CPetrografieIG petrografieIG = DejPetrografii(vrtIG, select.GetFloat("Navrt"));
                            if (petrografieIG != null)
                            {
                                petrografieIG.Sloupec2 = select.GetString("Techn");
                                petrografieIG.Sloupec3 = select.GetString("Vypocet");
                                petrografieIG.Sloupec4 = select.GetString("Baze");
                            }
                        }
                    }
                }
                select.Close();
            }
            else
            {
                //data - vynos, vzorkovani, techn
                CVrtLG vrtLG = (CVrtLG)vrt;
                select = new CSelect();
                select.AddDBFFile(dataFile, "data");
                select.Open("select Navrt, Vynos, Vzorkovani, Techn from data");
                CVzorkovaniLG vzorkovani;
                CNavrt navrt;
                float hloubkaNavrtu = 0;
                // hloubkaDo carries the end of the previous sampling interval, which becomes the
                // start of the next; the first interval starts at 0.
                float hloubkaDo = 0;
                float hloubkaOd = 0;
                while (select.Read())
                {
                    hloubkaNavrtu = select.GetFloat("Navrt");
                    if (hloubkaNavrtu > 0)
                    {
                        if (!string.IsNullOrEmpty(select.GetString("Vynos")))
                        {
                            navrt = new CNavrt(vrtLG);
                            navrt.Hloubka = hloubkaNavrtu;
                            // The yield text must parse as a whole number, or int.Parse throws and
                            // the import stops.
                            navrt.VynosJadra = int.Parse(select.GetString("Vynos"));
                            vrtLG.Navrty.Add(navrt);
                        }
                        if (!string.IsNullOrEmpty(select.GetString("Vzorkovani")))
                        {
                            hloubkaOd = hloubkaDo;
                            // Example: sampling values 1.5 then 4 give intervals 0 to 1.5 and 1.5
                            // to 4, each with its Techn text as evaluation.
                            hloubkaDo = select.GetFloat("Vzorkovani");
                            vzorkovani = new CVzorkovaniLG(vrtLG);
                            vzorkovani.HloubkaOd = hloubkaOd;
                            vzorkovani.HloubkaDo = hloubkaDo;
                            vzorkovani.Vyhodnoceni = select.GetString("Techn");
                            vrtLG.Vzorkovani.Add(vzorkovani);
                        }
                    }
                }
                select.Close();
            }
            return vrt;
        }

        #region utility functions
        /// <summary>
        /// Linear search over the layers; returns the first whose depth equals the given depth
        /// exactly, or null.
        /// </summary>
        private static CPetrografieIG DejPetrografii(CVrtIG vrt, float hloubka)
        {
            foreach (CPetrografieIG petrografie in vrt.Petrografie)
            {
                if (petrografie.Hloubka == hloubka)
                {
                    return petrografie;
                }
            }
            return null;
        }
        #endregion
    }
}
