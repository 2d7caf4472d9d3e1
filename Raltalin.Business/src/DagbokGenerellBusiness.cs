/*
 * Follows the same pattern as DagbokBusiness for general diary entries. Each call opens and
 * disposes its own DagbokGenerellData. Read methods fill UttlaggPengarFormaterat in Xxxx_Xx format
 * on the returned objects. Write methods return the data layer's int result unchanged.
 */
using Raltalin.Data;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using System;
using System.Collections.Generic;

namespace Raltalin.Business
{
    public class DagbokGenerellBusiness
    {
        /// <summary>
        /// The data layer sorts by pSorteringsordning; the formatted amount is added here
        /// afterwards.
        /// </summary>
        public List<DagbokGenerellDto> GetAll(CommonEnums.Sorteringsordning pSorteringsordning)
        {
            using (DagbokGenerellData vDagbokGenerellData = new DagbokGenerellData())
            {
                List<DagbokGenerellDto> vDagbokDtoList;
                vDagbokDtoList = vDagbokGenerellData.GetAll(pSorteringsordning);

                foreach (var item in vDagbokDtoList)
                {
                    item.UttlaggPengarFormaterat = FormatUtility.FormatAmountToPresentationValue(item.UttlaggPengar, CommonEnums.Nummerformat.Xxxx_Xx);
                }

                return vDagbokDtoList;
            }
        }

        /// <summary>
        /// Unlike the matching DagbokBusiness method, this date-range query takes no huvudman id.
        /// </summary>
        public List<DagbokGenerellDto> GetAll(DateTime pFromDate, DateTime pToDate, CommonEnums.Sorteringsordning pSorteringsordning)
        {
            using (DagbokGenerellData vDagbokGenerellData = new DagbokGenerellData())
            {
                List<DagbokGenerellDto> vDagbokDtoList;
                vDagbokDtoList = vDagbokGenerellData.GetAll(pFromDate, pToDate, pSorteringsordning);

                foreach (var item in vDagbokDtoList)
                {
                    item.UttlaggPengarFormaterat = FormatUtility.FormatAmountToPresentationValue(item.UttlaggPengar, CommonEnums.Nummerformat.Xxxx_Xx);
                }

                return vDagbokDtoList;
            }
        }

        public DagbokGenerellDto GetById(int pId)
        {
            using (DagbokGenerellData vDagbokGenerellData = new DagbokGenerellData())
            {
                DagbokGenerellDto vDagbokDto = vDagbokGenerellData.GetById(pId);
                vDagbokDto.UttlaggPengarFormaterat = FormatUtility.FormatAmountToPresentationValue(vDagbokDto.UttlaggPengar, CommonEnums.Nummerformat.Xxxx_Xx);

                return vDagbokDto;
            }
        }

        /// <summary>
        /// The DTO is passed on as it is, with no formatting or validation added here.
        /// </summary>
        public int Add(DagbokGenerellDto pDagbokDto)
        {
            using (DagbokGenerellData vDagbokGenerellData = new DagbokGenerellData())
            {
                return vDagbokGenerellData.Add(pDagbokDto);
            }
        }

        public int Update(DagbokGenerellDto pDagbokDto)
        {
            using (DagbokGenerellData vDagbokGenerellData = new DagbokGenerellData())
            {
                return vDagbokGenerellData.Update(pDagbokDto);
            }
        }

        public int Delete(int pId)
        {
            using (DagbokGenerellData vDagbokGenerellData = new DagbokGenerellData())
            {
                return vDagbokGenerellData.Delete(pId);
            }
        }
    }
}
