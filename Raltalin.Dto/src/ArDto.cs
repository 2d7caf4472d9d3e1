/*
 * Holds one record's values as public settable properties that subclasses may override, and it
 * performs no validation.
 */
using System;

namespace Raltalin.Dto {
  public class ArDto {
    public virtual int Id {get;set;}
    public virtual int Ar {get;set;}
    public virtual int HuvudmanId {get;set;}
    /// <summary>
    /// Nothing here keeps these integer days consistent with the DateTime period bounds.
    /// </summary>
    public virtual int StartDag {get;set;}
    public virtual int SlutDag {get;set;}
    public virtual DateTime PeriodStartDatum {get;set;}
    public virtual DateTime PeriodSlutDatum {get;set;}
    public virtual bool Last {get;set;}
  }
}
