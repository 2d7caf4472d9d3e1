using System.Collections.Generic;

namespace Raltalin.Dto
{
    /// <summary>
    /// This DTO class holds journey journal items.
    /// </summary>
    public class KorjournalRapportDto
    {
        /// <summary>
        /// Current year.
        /// </summary>
        public virtual int Ar { get; set; }

        /// <summary>
        /// Identifies period (quarter one - four).
        /// </summary>
        public virtual int PeriodId { get; set; }

        /// <summary>
        /// Name of huvudman.
        /// </summary>
        public virtual string HuvudmanNamn { get; set; }

        /// <summary>
        /// Personal idenity number of huvudman.
        /// </summary>
        public virtual string HuvudmanPersnr { get; set; }

        /// <summary>
        /// Name of god man.
        /// </summary>
        public virtual string RaltalinNamn { get; set; }

        /// <summary>
        /// Personal idenity number of god man.
        /// </summary>
        public virtual string RaltalinPersnr { get; set; }

        /// <summary>
        /// God man addr.
        /// </summary>
        public virtual string RaltalinAdress { get; set; }

        /// <summary>
        /// God man postnummer.
        /// </summary>
        public virtual string RaltalinPostnr { get; set; }

        /// <summary>
        /// God man ort.
        /// </summary>
        public virtual string RaltalinOrt { get; set; }

        /// <summary>
        /// God man telefon dag.
        /// </summary>
        public virtual string RaltalinTeleDag { get; set; }

        /// <summary>
        /// God man telefon kväll.
        /// </summary>
        public virtual string RaltalinTeleKvall { get; set; }

        /// <summary>
        /// God man e-post.
        /// </summary>
        public virtual string RaltalinEpost { get; set; }

        /// <summary>
        /// Reference to corresponding huvudman entry in database.
        /// </summary>
        public virtual int HuvudmanId { get; set; }
        
        /// <summary>
        /// Period start date.
        /// </summary>
        public virtual string PeriodStart { get; set; }

        /// <summary>
        /// Period end date.
        /// </summary>
        public virtual string PeriodSlut { get; set; }

        /// <summary>
        /// The sum of all driven km.
        /// </summary>
        public virtual int KmTotalt { get; set; }

        /// <summary>
        /// The sum of all used straight time.
        /// </summary>
        public virtual int RestidTotalt { get; set; }

        /// <summary>
        /// The sum of all remunerations.
        /// </summary>
        public virtual long ErsattningTotalt { get; set; }

        /// <summary>
        /// KmTotalt formatted.
        /// </summary>
        public virtual string KmTotaltFormatterad { get; set; }

        /// <summary>
        /// ErsattningTotalt formatted.
        /// </summary>
        public virtual string ErsattningTotaltFormatterad { get; set; }

        /// <summary>
        /// List of KorjournalDto items which shall be listed according to the report template.
        /// </summary>
        public virtual List<KorjournalDto> Korposter { get; set; }

        /// <summary>
        /// RestidTotalt formatted.
        /// </summary>
        public virtual string RestidTotaltFormatterad { get; set; }

        /// <summary>
        /// Logotype item.
        /// </summary>
        public virtual LogotypDto Logotyp { get; set; }

        /// <summary>
        /// OverformyndareDto object.
        /// </summary>
        public virtual OverformyndareDto Overformyndare { get; set; }
    }
}
