/*
 * Plain data holders for a yearly summary: the top object carries a Period, a Huvudman, two lists
 * of per-post rows that each hold named monthly amounts, and two lists of monthly totals.
 */
using System.Collections.Generic;
using Raltalin.Dto;

namespace Raltalin.Reporting
{
public class SammanstallningArDto
{
    public virtual PeriodDto Period { get; set; }
    public virtual HuvudmanDto Huvudman { get; set; }
    public List<InkomstUtgiftSammanstallningArDto> InkomsterKontovis { get; set; }
    public List<InkomstUtgiftSammanstallningArDto> UtgifterKontovis { get; set; }
    public virtual List<ManadSammanstallningDto> InkomsterTotalt { get; set; }
    public virtual List<ManadSammanstallningDto> UtgifterTotalt { get; set; }
}

public class InkomstUtgiftSammanstallningArDto
{
    public virtual string Postnamn { get; set; }
    /// <summary>
    /// Each row carries this flag as well as sitting in either InkomsterKontovis or
    /// UtgifterKontovis.
    /// </summary>
    public virtual bool ArInkomst { get; set; }
    public virtual List<ManadSammanstallningDto> Manader { get; set; }
}

public class ManadSammanstallningDto
{
    public virtual string ManadNamn { get; set; }
    public virtual decimal Belopp { get; set; }
}
}
