/*
 * Wraps DagbokData for diary entries. Each call opens its own DagbokData in a using block, so the
 * data object is disposed before the method returns. Read methods add a display string for the
 * expense amount, formatted as Xxxx_Xx, to each returned entry. Write methods pass the DTO
 * straight through and return the data layer's int result.
 */
using Raltalin.Data;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using System;
using System.Collections.Generic;

namespace Raltalin.Business
{
    public class DagbokBusiness
    {
        /// <summary>
        /// The formatted amount is written into the same objects that are returned, so callers read
        /// UttlaggPengarFormaterat from the list items.
        /// </summary>
        public List<DagbokDto> GetAll(CommonEnums.Sorteringsordning pSorteringsordning)
        {
            using (DagbokData vDagbokData = new DagbokData())
            {
                List<DagbokDto> vDagbokDtoList;
                vDagbokDtoList = vDagbokData.GetAll(pSorteringsordning);

                foreach (var item in vDagbokDtoList)
                {
                    item.UttlaggPengarFormaterat = FormatUtility.FormatAmountToPresentationValue(item.UttlaggPengar, CommonEnums.Nummerformat.Xxxx_Xx);
                }

                return vDagbokDtoList;
            }
        }

        /// <summary>
        /// Applies the same formatting to the entries the data layer returns for a period.
        /// </summary>
        public List<DagbokDto> GetAll(int pPeriodId)
        {
            using (DagbokData vDagbokData = new DagbokData())
            {
                List<DagbokDto> vDagbokDtoList;
                vDagbokDtoList = vDagbokData.GetAll(pPeriodId);

                foreach (var item in vDagbokDtoList)
                {
                    item.UttlaggPengarFormaterat = FormatUtility.FormatAmountToPresentationValue(item.UttlaggPengar, CommonEnums.Nummerformat.Xxxx_Xx);
                }

                return vDagbokDtoList;
            }
        }

        /// <summary>
        /// Filtering by huvudman and date range happens in the data layer; the range bounds are
        /// passed on unchanged.
        /// </summary>
        public List<DagbokDto> GetAll(int pHuvudmanId, DateTime pFromDate, DateTime pToDate, CommonEnums.Sorteringsordning pSorteringsordning)
        {
            using (DagbokData vDagbokData = new DagbokData())
            {
                List<DagbokDto> vDagbokDtoList;
                vDagbokDtoList = vDagbokData.GetAll(pHuvudmanId, pFromDate, pToDate, pSorteringsordning);

                foreach (var item in vDagbokDtoList)
                {
                    item.UttlaggPengarFormaterat = FormatUtility.FormatAmountToPresentationValue(item.UttlaggPengar, CommonEnums.Nummerformat.Xxxx_Xx);
                }

                return vDagbokDtoList;
            }
        }

        public DagbokDto GetById(int pId)
        {
            using (DagbokData vDagbokData = new DagbokData())
            {
                DagbokDto vDagbokDto = vDagbokData.GetById(pId);

                // A missing entry returns null before any formatting is attempted.
                if (vDagbokDto == null)
                    return null;

                vDagbokDto.UttlaggPengarFormaterat = FormatUtility.FormatAmountToPresentationValue(vDagbokDto.UttlaggPengar, CommonEnums.Nummerformat.Xxxx_Xx);

                return vDagbokDto;
            }
        }

        /// <summary>
        /// Looks up the diary entry linked to a korjournal id, with the same null handling as
        /// GetById.
        /// </summary>
        public DagbokDto GetByKorjournalId(int pId)
        {
            using (DagbokData vDagbokData = new DagbokData())
            {
                DagbokDto vDagbokDto = vDagbokData.GetByKorjournalId(pId);

                if (vDagbokDto == null)
                    return null;

                vDagbokDto.UttlaggPengarFormaterat = FormatUtility.FormatAmountToPresentationValue(vDagbokDto.UttlaggPengar, CommonEnums.Nummerformat.Xxxx_Xx);

                return vDagbokDto;
            }
        }

        /// <summary>
        /// Returns whatever int DagbokData.Add produces, without checking it.
        /// </summary>
        public int Add(DagbokDto pDagbokDto)
        {
            using (DagbokData vDagbokData = new DagbokData())
            {
                return vDagbokData.Add(pDagbokDto);
            }
        }

        public int Update(DagbokDto pDagbokDto)
        {
            using (DagbokData vDagbokData = new DagbokData())
            {
                return vDagbokData.Update(pDagbokDto);
            }
        }

        public int Delete(int pId)
        {
            using (DagbokData vDagbokData = new DagbokData())
            {
                return vDagbokData.Delete(pId);
            }
        }
    }
}
