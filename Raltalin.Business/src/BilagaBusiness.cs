/*
 * Passes Bilaga reads and writes through BilagaData, opening one data context per call. When a row
 * is found, the single-row getters attach that row's documents, looked up by its Id through the
 * document business.
 */
using Raltalin.Data;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;

namespace Raltalin.Business
{
  public class BilagaBusiness
  {

    public System.Collections.Generic.List<BilagaDto> GetAll(int pPeriodId)
    {
      using (BilagaData lData = new BilagaData())
      {
        return lData.GetAll(pPeriodId);
      }
    }

    public BilagaDto GetById(int pId)
    {
      using (BilagaData lData = new BilagaData())
      {
        BilagaDto lResult = lData.GetById(pId);
   
        if (lResult != null)
        {
          // Documents are loaded only for a found row; GetAll does not perform this step.
          lResult.Dokument = BusinessManager.GetDokumentBusiness().GetByBilagaId(lResult.Id);
        }
      return lResult;
      }
    }

    public BilagaDto GetByNr(int pNr, int pPeriodId)
    {
      using (BilagaData lData = new BilagaData())
      {
        BilagaDto lResult = lData.GetByBilagaNr(pNr, pPeriodId);

        if (lResult != null)
        {
          lResult.Dokument = BusinessManager.GetDokumentBusiness().GetByBilagaId(lResult.Id);
        }
        return lResult;
      }
    }

    /// <summary>
    /// The second argument is passed on as a period Id, whatever the method name suggests.
    /// </summary>
    public BilagaDto GetByNameAndBeneficiaryId(string pBilagaNamn, int pPeriodId)
    {
      using (BilagaData lData = new BilagaData())
      {
        BilagaDto lResult = lData.GetByNameAndBeneficiaryId(pBilagaNamn, pPeriodId);

        if (lResult != null)
        {
          lResult.Dokument = BusinessManager.GetDokumentBusiness().GetByBilagaId(lResult.Id);
        }
        return lResult;
      }
    }
    
    public int Add(BilagaDto pBilagaDto)
    {
      using (BilagaData lData = new BilagaData())
      {
        return lData.Add(pBilagaDto);
      }
    }

    /// <summary>
    /// Uppdatera pBilagaDto med bl a bilagenummer och dokument. 
    /// Ursprungliga pBilagaDto.Nr som skickas med tas dock usomm ref för att uppdatera bilageidt på 
    /// berörda transaktioner. 
    /// </summary>
    /// <param name="pBilagaDto"></param>
    /// <param name="pGamlaNr"></param>
    /// <returns></returns>
    public int Update(BilagaDto pBilagaDto, int pGamlaNr)
    {
      using (BilagaData lData = new BilagaData())
      {
        int lResult = lData.Update(pBilagaDto);
        if (lResult == 1)
        {
           // Account entries are renumbered from pGamlaNr only after exactly one Bilaga row was
           // updated. That call's result is ignored, so the return value reflects the Bilaga
           // update alone.
           lData.UpdateAccountsAttachentNo(pBilagaDto, pGamlaNr);
        }
        return lResult;
      }
    }

    public int DeleteById(int pId)
    {
      using (BilagaData lData = new BilagaData())
      {
        return lData.DeleteById(pId);
      }
    }

    public int DeleteByNr(int pBilagaNr, int pPeriodId)
    {
      using (BilagaData lData = new BilagaData())
      {
        // The number is looked up within the given period, as in GetByNr.
        return lData.DeleteByNr(pBilagaNr, pPeriodId);
      }
    }
  }
}
