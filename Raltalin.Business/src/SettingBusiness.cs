/*
 * Named settings stored through SettingData, with typed accessors built on top. Reads go through
 * GetByName or GetById, and the value helpers turn a missing setting into an empty string. The
 * flag accessors lowercase that value and compare it with "true", so "True" or "TRUE" counts as
 * on, while a missing setting counts as off. Add and Update both look the setting up by
 * SettingName first, so the name acts as the key.
 */
using System.Collections.Generic;
using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
    public class SettingBusiness
    {
        public List<SettingDto> GetAll()
        {
            using (var data = new SettingData())
            {
                return data.GetAll();
            }
        }

        public SettingDto GetById(int pSettingId)
        {
            using (var data = new SettingData())
            {
                return data.GetById(pSettingId);
            }
        }

        public SettingDto GetByName(string pName)
        {
            using (var data = new SettingData())
            {
                return data.GetByName(pName);
            }
        }

        /// <summary>
        /// Returning an empty string instead of null lets every accessor below call ToLower on a
        /// missing setting without a null check.
        /// </summary>
        public string GetSettingValueByName(string pSettingName)
        {
            var setting = GetByName(pSettingName);
            if (setting != null)
                return setting.Value;
            return "";
        }
        
        public string GetSettingValueById(int pId)
        {
            var setting = GetById(pId);
            if (setting != null)
                return setting.Value;
            return "";
        }

        /// <summary>
        /// When the name already exists, its id is copied into the DTO and the call becomes Update,
        /// which opens a second SettingData and repeats the name lookup. Otherwise a new row is
        /// added.
        /// </summary>
        public int Add(SettingDto pSettingDto)
        {
            using (var data = new SettingData())
            {
                var settingId = data.GetIdByName(pSettingDto.SettingName);
                if (settingId > 0)
                {
                    pSettingDto.Id = settingId;
                    return Update(pSettingDto);
                }
                return data.Add(pSettingDto);
            }
        }

        /// <summary>
        /// An existing name overrides the DTO's Id. An unknown name leaves the Id as passed, so the
        /// update targets whatever id the caller set.
        /// </summary>
        public int Update(SettingDto pSettingDto)
        {
            using (var data = new SettingData())
            {
                var settingId = data.GetIdByName(pSettingDto.SettingName);
                if (settingId > 0)
                {
                    pSettingDto.Id = settingId;
                }
                return data.Update(pSettingDto);
            }
        }

        public int Delete(int pSettingId)
        {
            using (var data = new SettingData())
            {
                return data.Delete(pSettingId);
            }
        }

        public bool VisaSaldoValtdatum()
        {
            var vsv = GetSettingValueByName("visasaldovaltdatum").ToLower();
            return vsv == "true";
        }

        public bool AutoVerificationNumbers()
        {
            var vsv = GetSettingValueByName("autoverificationno").ToLower();
            return vsv == "true";
        }

        public bool AutoAttachmentNumbers()
        {
            var vsv = GetSettingValueByName("autoattachmentno").ToLower();
            return vsv == "true";
        }

        public bool ConfirmOnEdit()
        {
            var vsv = GetSettingValueByName("confirmonedit").ToLower();
            return vsv == "true";
        }

        /// <summary>
        /// This and Skin, Datafilnamn and VisaStartsidaWebb return their value lowercased, so
        /// callers comparing the result should use lowercase text.
        /// </summary>
        public string DrivelogCompensation()
        {
            return GetSettingValueByName("drivelogcompensation").ToLower();
        }

        public string Skin()
        {
            return GetSettingValueByName("skin").ToLower();
        }

        public bool TransaktionDagensDatum()
        {
            var tdd = GetSettingValueByName("transaktiondagensdatum").ToLower();
            return tdd == "true";
        }

        public bool KorjournalAdressOchOrter()
        {
            var kao = GetSettingValueByName("korjournaladress-orter").ToLower();
            return kao == "true";
        }

        public bool KorjournalOrter()
        {
            var kao = GetSettingValueByName("korjournalorter").ToLower();
            return kao == "true";
        }
        
        /// <summary>
        /// Autobackup and WebDav return the stored text with its original casing.
        /// </summary>
        public string Autobackup()
        {
            return GetSettingValueByName("autobackup");
        }

        public string WebDav()
        {
            return GetSettingValueByName("webdav");
        }

        /// <summary>
        /// Calling ToString on a string returns the same value, so this accessor also keeps the
        /// original casing.
        /// </summary>
        public string Inloggning()
        {
            return GetSettingValueByName("inloggning").ToString();
        }

        public string Datafilnamn()
        {
            return GetSettingValueByName("datafilnamn").ToLower();
        }

        public string VisaStartsidaWebb()
        {
            return GetSettingValueByName("startsidawebb").ToLower();
        }
    }
}
