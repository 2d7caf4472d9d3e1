/*
 * Wraps DokumentData for stored documents and adds a file link and the owner's display name to
 * each returned document. Each call opens and disposes its own DokumentData. Read methods skip
 * this step when the data layer returns null. Write methods return the data layer's int result.
 */
using Raltalin.Data;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using System.Collections.Generic;
using System.IO;

namespace Raltalin.Business
{
    public class DokumentBusiness
    {
        public List<DokumentDto> GetAll()
        {
            using (DokumentData vDokumentData = new DokumentData())
            {
                List<DokumentDto> vDokumentDtoList;
                vDokumentDtoList = vDokumentData.GetAll();

                // A null list is returned as null. Each item costs one name lookup through
                // BusinessManager.
                if (vDokumentDtoList != null)
                {
                    foreach (var item in vDokumentDtoList)
                    {
                        item.Link = BuildDokumentLink(item);
                        item.HuvudmanNamn = GetHuvudmanNamn(item.HuvudmanId);
                    }
                }

                return vDokumentDtoList;
            }
        }

        public List<DokumentDto> GetAllByHuvudmanId(int pHuvudmanId)
        {
            using (DokumentData vDokumentData = new DokumentData())
            {
                List<DokumentDto> vDokumentDtoList;
                vDokumentDtoList = vDokumentData.GetAllByHuvudmanId(pHuvudmanId);

                if (vDokumentDtoList != null)
                {
                    foreach (var item in vDokumentDtoList)
                    {
                        item.Link = BuildDokumentLink(item);
                        item.HuvudmanNamn = GetHuvudmanNamn(item.HuvudmanId);
                    }
                }

                return vDokumentDtoList;
            }
        }

        public DokumentDto GetById(int pId)
        {
            using (DokumentData vDokumentData = new DokumentData())
            {
                DokumentDto vDokumentDto = vDokumentData.GetById(pId);

                if(vDokumentDto != null)
                { 
                    vDokumentDto.Link = BuildDokumentLink(vDokumentDto);
                    vDokumentDto.HuvudmanNamn = GetHuvudmanNamn(vDokumentDto.HuvudmanId);
                }

                return vDokumentDto;
            }
        }

        /// <summary>
        /// Finds the document attached to a bilaga id, adding a link and owner name when one is
        /// found.
        /// </summary>
        public DokumentDto GetByBilagaId(int pBilagaId)
        {
            using (DokumentData vDokumentData = new DokumentData())
            {
                DokumentDto vDokumentDto = vDokumentData.GetByBilagaId(pBilagaId);

                if (vDokumentDto != null)
                {
                    vDokumentDto.Link = BuildDokumentLink(vDokumentDto);
                    vDokumentDto.HuvudmanNamn = GetHuvudmanNamn(vDokumentDto.HuvudmanId);
                }

                return vDokumentDto;
            }
        }

        public int Add(DokumentDto pDokumentDto)
        {
            using (DokumentData vDokumentData = new DokumentData())
            {
                return vDokumentData.Add(pDokumentDto);
            }
        }

        public int Update(DokumentDto pDokumentDto)
        {
            using (DokumentData vDokumentData = new DokumentData())
            {
                return vDokumentData.Update(pDokumentDto);
            }
        }

        public int DeleteById(int pId)
        {
            using (DokumentData vDokumentData = new DokumentData())
            {
                return vDokumentData.DeleteById(pId);
            }
        }

        /// <summary>
        /// Id -1 marks a document that belongs to no huvudman and returns a fixed Swedish text; any
        /// other id is resolved to a full name.
        /// </summary>
        public string GetHuvudmanNamn(int pHuvudmanId)
        {
            if(pHuvudmanId == -1)
            {
                return "Tillhör ingen specifik huvudman";
            }

            return BusinessManager.GetHuvudmanBusiness().GetFullNameById(pHuvudmanId);
        }

        private string BuildDokumentLink(DokumentDto pDokumentDto)
        {
            // A backslash is appended to the folder before Path.Combine, so folder Docs and name
            // a.pdf give Docs\a.pdf. If Dokumentnamn is itself a rooted path, Path.Combine returns
            // it on its own.
            return Path.Combine(string.Format(@"{0}\", pDokumentDto.SparadPlats), pDokumentDto.Dokumentnamn);
        }
    }
}
