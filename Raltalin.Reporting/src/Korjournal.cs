/*
 * Builds the data for a driving log report covering one period. It loads the period, the person it
 * belongs to, the current account holder and that person's authority, and fills the report header
 * from them. It then fetches log entries between two day numbers of the period's year, in the
 * chosen order, and sums distance, compensation and travel time. Totals and the logo are set only
 * when at least one entry is found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;

namespace Raltalin.Reporting
{
	[DataObject]
	public class Korjournal
	{
		#region Methods

		[DataObjectMethod(DataObjectMethodType.Select)]
		public KorjournalRapportDto GetReportData(int PeriodId, int Startdag, int Slutdag, string Sorteringsordning)
		{
			// The period's year and HuvudmanId drive every later lookup, including the date range.
			var p = BusinessManager.GetPeriodBusiness().GetById(PeriodId);
			var h = BusinessManager.GetHuvudmanBusiness().GetById(p.HuvudmanId);
            var g = BusinessManager.GetRaltalinBusiness().GetById(BusinessManager.GetRaltalinBusiness().GetCurrentId());
			var o = BusinessManager.GetAuthority().GetByHuvudmanId(p.HuvudmanId);

			KorjournalRapportDto dto = new KorjournalRapportDto
			{
				Ar = p.Ar,
                HuvudmanNamn = h.ForOchEfternamn,
                HuvudmanPersnr = h.PersonNo,
                RaltalinNamn = string.Format("{0} {1}", g.Fornamn, g.Efternamn),
                RaltalinPersnr = g.PersonNo,
                RaltalinAdress = g.Adress,
				RaltalinPostnr = g.Postnr,
				RaltalinOrt = g.Ort,
                RaltalinTeleDag = g.TelefonDag,
                RaltalinEpost = g.Epost,
                RaltalinTeleKvall = g.TelefonKvall,
				PeriodSlut = DateTimeUtility.GetDateFromYearAndDayAsDateTime(p.Ar, Slutdag).ToShortDateString(),
				PeriodStart = DateTimeUtility.GetDateFromYearAndDayAsDateTime(p.Ar, Startdag).ToShortDateString(),
                Overformyndare = o,
                PeriodId = PeriodId
			};

			var bus = BusinessManager.GetKorjournalBusiness();

			var korjournalsposter = new List<KorjournalDto>();

			// Only the exact string "Fallande" gives descending order; any other value, null
			// included, gives ascending.
			if (Sorteringsordning == "Fallande")
			{
				korjournalsposter = bus.GetAll(p.HuvudmanId, DateTimeUtility.GetDateFromYearAndDayAsDateTime(p.Ar, Startdag), DateTimeUtility.GetDateFromYearAndDayAsDateTime(p.Ar, Slutdag), CommonEnums.Sorteringsordning.Fallande);
			}
			else
			{
				korjournalsposter = bus.GetAll(p.HuvudmanId, DateTimeUtility.GetDateFromYearAndDayAsDateTime(p.Ar, Startdag), DateTimeUtility.GetDateFromYearAndDayAsDateTime(p.Ar, Slutdag), CommonEnums.Sorteringsordning.Stigande);
			}
			if (korjournalsposter.Count > 0)
			{
				
				dto.Korposter = new List<KorjournalDto>();
				var ersattningPerMil = BusinessManager.GetSettings().GetByName("drivelogcompensation");
				// An empty setting becomes "0" so the later integer conversion succeeds and yields
				// zero compensation.
				if (ersattningPerMil.Value.Length == 0) { ersattningPerMil.Value = "0"; }
				foreach (KorjournalDto korjournalPost in korjournalsposter)
				{
					// Return trips count both ways: an entry with Distans 12 and Ersattning 30
					// adds 24 and 60 to the totals.
					if (korjournalPost.Retur)
					{
						korjournalPost.Distans = korjournalPost.Distans*2;
                        korjournalPost.Ersattning = korjournalPost.Ersattning * 2;
					}

					dto.KmTotalt = dto.KmTotalt + korjournalPost.Distans;
					dto.ErsattningTotalt = dto.ErsattningTotalt + korjournalPost.Ersattning;
			        dto.RestidTotalt = dto.RestidTotalt + korjournalPost.RestidMinuter;
					dto.Korposter.Add(korjournalPost);
				}

				// The summed per-entry compensation is replaced by total distance times the
				// setting's integer rate, e.g. 24 × 2 = 48.
				if (ersattningPerMil.Value.Length > 0) dto.ErsattningTotalt = dto.KmTotalt*Convert.ToInt32(ersattningPerMil.Value);
                dto.ErsattningTotaltFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.ErsattningTotalt, CommonEnums.Nummerformat.Visa);
                dto.KmTotaltFormatterad = dto.KmTotalt.ToString();
                
                dto.RestidTotaltFormatterad = dto.RestidTotalt.ToString();
				var logotype = BusinessManager.GetLastInsertedImageId();
				// Just to handle situation where a new installation has loaded the report but there's no logotype present at all
				if (logotype > 0) dto.Logotyp = BusinessManager.GetLogotypeBusiness().GetById(logotype);
			}

		    // With no entries, the dto carries only the header fields set above.
		    return dto;
		}

		#endregion
	}
}
