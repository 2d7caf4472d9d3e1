/*
 * Manages database backups and their log rows. The list, fetch and delete methods pass straight to
 * BackupData, while backup, restore and recreate go through the shared DataManager instance. Add
 * writes the backup file to Destination combined with Namn, and only logs it in the database when
 * asked to and when Backup returns 1. RestoreFromPreviousProgramVersion copies an older version's
 * database into the current version's temp folder, backs up the current database there as well,
 * and then restores from the first copy.
 */
using System.IO;
using Raltalin.Data;
using Raltalin.Dto;
using Raltalin.Utilities;

namespace Raltalin.Business
{
  public class BackupBusiness
  {
    public System.Collections.Generic.List<BackupDto> GetAll()
    {
      using (BackupData lData = new BackupData())
      {
        return lData.GetAll();
      }
    }

    public System.Collections.Generic.List<BackupDto> GetTop5()
    {
      using (BackupData lData = new BackupData())
      {
        return lData.GetTop5();
      }
    }

    public BackupDto GetById(int pId)
    {
      using (BackupData lData = new BackupData())
      {
        return lData.GetById(pId);
      }
    }

    public BackupDto GetLast()
    {
      using (BackupData lData = new BackupData())
      {
        return lData.GetLast();
      }
    }

    public int ReCreateDb()
    {
      return DataManager.GetDataManager.ReCreateDb();
    }


    /// <summary>
    /// Säkerhetskopiering
    /// </summary>
    /// <param name="pBackupDto"></param>
    /// <param name="pSaveInfoInDb"> false vid backup från onlinetjänst</param>
    /// <returns></returns>
    public int Add(BackupDto pBackupDto, bool pSaveInfoInDb)
    {
      using (BackupData lData = new BackupData())
      {
       // Only a return of exactly 1 from Backup counts as success. With pSaveInfoInDb false the
       // method returns 1 and logs nothing.
       if (DataManager.GetDataManager.Backup(Path.Combine(pBackupDto.Destination,pBackupDto.Namn)) == 1)
        {
          if (pSaveInfoInDb)
          {
            return  lData.Add(pBackupDto);
          }
         return 1;
        }
       return -1;
      }
    }

    public int AddBackupInfoInDb(BackupDto pBackupDto)
    {
      using (BackupData lData = new BackupData())
      {
        return lData.Add(pBackupDto);
      }
    }

    /// <summary>
    /// Används ej, online hanteras utanför programmet
    /// </summary>
    /// <param name="pBackupDto"></param>
    /// <returns></returns>
    public int AddToWebDavFolder(BackupDto pBackupDto)
    {
      using (BackupData lData = new BackupData())
      {
        if (DataManager.GetDataManager.Backup(Path.Combine(pBackupDto.Destination, pBackupDto.Namn)) == 1)
        {
          return lData.Add(pBackupDto);
        }
        return -1;
      }
    }

    public int Restore(string pBackupFileName,bool pDoBackup)
    {
      return DataManager.GetDataManager.Restore(pBackupFileName, pDoBackup);
    }

    /// <summary>
    /// Returns -1 as soon as either backup step returns -1; otherwise it returns the result of
    /// Restore. pDoBackup is false because the current database was already copied in the second
    /// step.
    /// </summary>
    public int RestoreFromPreviousProgramVersion(string pVersion)
    {
      int lResult = -1;
      string lCurrentGmVersion = SettingsTool.GetMainVersion();

      #region Backup temporär
      // Destination is the current version's temp folder under the user's application data;
      // GetDirectoryName drops the trailing separator. GetFileName keeps only what follows the
      // last path separator in the formatted name.
      var lTempBackupDto = new BackupDto()
      {
        Namn = Path.GetFileName(string.Format("bakver{0}-{1}{2}", pVersion, System.DateTime.Today.ToShortDateString(),
                                    ".grbak")),
        Destination =
          Path.GetDirectoryName(
            string.Format("{0}{1}", System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData),
                          string.Format("\\Godmanredovisning{0}\\temp\\",lCurrentGmVersion)))
      };

      // This call passes two paths: the older version's database file at a fixed path under its
      // data folder, and the temp target built above.
      lResult = DataManager.GetDataManager.Backup(string.Format("{0}{1}", System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData),
                                                                string.Format("\\Godmanredovisning{0}\\data\\grp{1}-1{2}", pVersion, pVersion, ".grdb")), Path.Combine(lTempBackupDto.Destination, lTempBackupDto.Namn));

      if (lResult == -1)
      {
        return lResult;
      }

      var lTempBackupDto2 = new BackupDto()
      {
        Namn = Path.GetFileName(string.Format("bakver{0}-innanimport{0}-{1}{2}{3}", lCurrentGmVersion, pVersion, System.DateTime.Today.ToShortDateString(),
                                             ".grbak")),
        Destination =
          Path.GetDirectoryName(
            string.Format("{0}{1}", System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData),
                          string.Format("\\Godmanredovisning{0}\\temp\\", lCurrentGmVersion)))
      };

      lResult = DataManager.GetDataManager.Backup(Path.Combine(lTempBackupDto2.Destination, lTempBackupDto2.Namn));
      if (lResult == -1)
      {
        return lResult;
      }

      #endregion
      // The restore path is rebuilt with the same format as lTempBackupDto.Namn, so the two must
      // be changed together.
      return Restore(Path.Combine(lTempBackupDto.Destination, Path.GetFileName(string.Format("bakver{0}-{1}{2}", pVersion, System.DateTime.Today.ToShortDateString(), ".grbak"))), false);
    }

    public int Delete(int pBackupId)
    {
      using (BackupData lData = new BackupData())
      {
        return lData.Delete(pBackupId);
      }
    }

    public int DeleteAll()
    {
      using (BackupData lData = new BackupData())
      {
        return lData.DeleteAll();
      }
    }
  }
}
