/*
 * Reads lookup lists from XML files. Guardian, administrator, report and print types come from the
 * empty-database folder, while installed forms and account plans come from their own folders. Each
 * method opens its file, walks it and turns each match into a new DTO. The XmlTextReader-based
 * methods let exceptions escape to the caller. The two XDocument-based methods catch any exception
 * and return null in place of a list.
 */
using Raltalin.Dto;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml;
using Raltalin.Utilities;

namespace Raltalin.Business
{
    public class CommonBusiness
    {
        /// <summary>
        /// Every text node in the file becomes one entry, whatever element it sits in.
        /// </summary>
        public static List<GodmantypDto> GetGodmantyper()
        {
            List<GodmantypDto> lGodmantypDtoList = new List<GodmantypDto>();

            // The path is the empty-database folder plus a fixed file name; a missing file makes
            // the reader throw on the first Read.
            var root = string.Format("{0}{1}", SettingsTool.GetEmptyDbPath(), @"\godmantyper.xml");
            XmlTextReader lReader = new XmlTextReader(root);
            while (lReader.Read())
            {
                XmlNodeType nType = lReader.NodeType;

                // Whitespace between elements arrives as Whitespace nodes, not Text nodes, so
                // indentation does not create entries.
                if (nType == XmlNodeType.Text)
                {
                    GodmantypDto lGodmantypDto = new GodmantypDto();
                    lGodmantypDto.Namn = lReader.Value;
                    lGodmantypDtoList.Add(lGodmantypDto);
                }
            }

            lReader.Close();
            return lGodmantypDtoList;
        }

        /// <summary>
        /// Uses the same text-node walk as GetGodmantyper over forvaltartyper.xml: each text node
        /// becomes one entry with only Namn filled.
        /// </summary>
        public static List<ForvaltartypDto> GetForvaltartyper()
        {
            List<ForvaltartypDto> lForvaltartypDtoList = new List<ForvaltartypDto>();

            var root = string.Format("{0}{1}", SettingsTool.GetEmptyDbPath(), @"\forvaltartyper.xml");
            XmlTextReader lReader = new XmlTextReader(root);
            while (lReader.Read())
            {
                XmlNodeType nType = lReader.NodeType;

                if (nType == XmlNodeType.Text)
                {
                    ForvaltartypDto lForvaltartypDto = new ForvaltartypDto();
                    lForvaltartypDto.Namn = lReader.Value;
                    lForvaltartypDtoList.Add(lForvaltartypDto);
                }
            }

            lReader.Close();
            return lForvaltartypDtoList;
        }

        /// <summary>
        /// Uses the same text-node walk over rapporttyper.xml, filling only Namn.
        /// </summary>
        public static List<RapporttypDto> GetRapporttyper()
        {
            List<RapporttypDto> lRapporttypDtoList = new List<RapporttypDto>();

            var root = string.Format("{0}{1}", SettingsTool.GetEmptyDbPath(), @"\rapporttyper.xml");
            XmlTextReader lReader = new XmlTextReader(root);
            while (lReader.Read())
            {
                XmlNodeType nType = lReader.NodeType;

                if (nType == XmlNodeType.Text)
                {
                    RapporttypDto lRapporttypDto = new RapporttypDto();
                    lRapporttypDto.Namn = lReader.Value;
                    lRapporttypDtoList.Add(lRapporttypDto);
                }
            }
            lReader.Close();
            return lRapporttypDtoList;
        }

        /// <summary>
        /// Unlike the text-node readers, this reads the attributes of every element named utskrift,
        /// wherever it sits in the file.
        /// </summary>
        public static List<RapporttypDto> GetUtskrifttyper()
        {
            List<RapporttypDto> lRapporttypDtoList = new List<RapporttypDto>();

            var root = string.Format("{0}{1}", SettingsTool.GetEmptyDbPath(), @"\utskrifter.xml");
            XmlTextReader lReader = new XmlTextReader(root);
            while (lReader.Read())
            {
                if (lReader.NodeType == XmlNodeType.Element)
                {
                    if (lReader.Name == "utskrift")
                    {
                        RapporttypDto r = new RapporttypDto();
                        // GetAttribute returns null for a missing attribute, so a missing namn or
                        // beskrivning leaves that field null.
                        r.Namn = lReader.GetAttribute("namn");
                        // Convert.ToInt32 turns a missing id (null) into 0 and throws
                        // FormatException on text that is not a whole number.
                        r.Id = Convert.ToInt32(lReader.GetAttribute("id"));
                        r.Beskrivning = lReader.GetAttribute("beskrivning");
                        lRapporttypDtoList.Add(r);
                    }
                }
            }
            lReader.Close();
            return lRapporttypDtoList;
        }

        /// <summary>
        /// Returns the forms whose Typ text equals pTyp exactly, using a case-sensitive comparison,
        /// or an empty list when none match.
        /// </summary>
        public static List<BlankettDataDto> GetInstalleradeBlanketter(string pTyp)
        {
            List<BlankettDataDto> lBlankettDataDtoList = new List<BlankettDataDto>();

            try
            {
                // A missing or unreadable file lands in the catch, and the whole result becomes
                // null, so callers must tell null apart from an empty list.
                var vXdoc = XDocument.Load(SettingsTool.GetReportTemplatesPath()  + @"\blankettdata.xml");

                foreach (XElement blankettData in vXdoc.Descendants("Blankett"))
                {
                    // Element returns null for a Blankett that lacks a child element. Reading
                    // Value then throws, which also ends in a null result.
                    if (blankettData.Element("Typ").Value == pTyp)
                    {
                        BlankettDataDto vBlankettDataDto = new BlankettDataDto();
                        vBlankettDataDto.Typ = blankettData.Element("Typ").Value.ToString();
                        vBlankettDataDto.Namn = blankettData.Element("Namn").Value.ToString();
                        vBlankettDataDto.Id = blankettData.Element("Id").Value.ToString();
                        vBlankettDataDto.Kommun = blankettData.Element("Kommun").Value.ToString();
                        // The description is prefixed with the name; for example, Namn "A" and
                        // Beskrivning "B" give "A - B".
                        vBlankettDataDto.Beskrivning = vBlankettDataDto.Namn + " - " + blankettData.Element("Beskrivning").Value.ToString();
                        vBlankettDataDto.Datum = blankettData.Element("Datum").Value.ToString();
                        vBlankettDataDto.Extra = blankettData.Element("Extra").Value.ToString();

                        lBlankettDataDtoList.Add(vBlankettDataDto);
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }

            return lBlankettDataDtoList;
        }

        /// <summary>
        /// Returns every Kontoplan in kontoplandata.xml with no filter, built the same way as the
        /// forms above, and returns null on any exception.
        /// </summary>
        public static List<KontoplanDataDto> GetTillgangligaKontoplaner()
        {
            List<KontoplanDataDto> lKontoplanDataDtoList = new List<KontoplanDataDto>();

            try
            {
                var vXdoc = XDocument.Load(SettingsTool.GetKontoplanerPath() + @"\kontoplandata.xml");

                foreach (XElement kontoplanData in vXdoc.Descendants("Kontoplan"))
                {
                    KontoplanDataDto vKontoplanDataDto = new KontoplanDataDto();
                    vKontoplanDataDto.Namn = kontoplanData.Element("Namn").Value.ToString();
                    vKontoplanDataDto.Id = kontoplanData.Element("Id").Value.ToString();
                    vKontoplanDataDto.Kommun = kontoplanData.Element("Kommun").Value.ToString();
                    vKontoplanDataDto.Beskrivning = vKontoplanDataDto.Namn + " - " + kontoplanData.Element("Beskrivning").Value.ToString();
                    vKontoplanDataDto.Datum = kontoplanData.Element("Datum").Value.ToString();
                    vKontoplanDataDto.Extra = kontoplanData.Element("Extra").Value.ToString();

                    lKontoplanDataDtoList.Add(vKontoplanDataDto);
                }
            }
            catch (Exception)
            {
                return null;
            }

            return lKontoplanDataDtoList;
        }
    }
}
