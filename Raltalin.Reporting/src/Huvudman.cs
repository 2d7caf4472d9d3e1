/*
 * Supplies the list of huvudmän for a report, choosing between two GetAll calls based on a string
 * parameter.
 */
using System.Collections.Generic;
using System.Linq;
using Raltalin.Dto;
using System.ComponentModel;
using Raltalin.Business;

namespace Raltalin.Reporting
{
    [DataObject]
    public class Huvudman
    {

        [DataObjectMethod(DataObjectMethodType.Select)]
        public List<HuvudmanDto> GetReportData(string Parameter1)
        {
            // Only the exact, case-sensitive value "arkiverade" passes false as the second
            // argument; null or any other string falls through to true.
            if (Parameter1 == "arkiverade")
                return BusinessManager.GetHuvudmanBusiness().GetAll(false, false); 
            return BusinessManager.GetHuvudmanBusiness().GetAll(false, true); 

        }
    }
}
