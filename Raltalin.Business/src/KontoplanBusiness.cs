using System;
using System.Collections.Generic;
using System.Xml;
using Raltalin.Data;
using Raltalin.Dto;
using Raltalin.Enums;

namespace Raltalin.Business
{
    /// <summary>
    /// Account schemes (kontoplaner) with their income and expense entries. Entries are attached by
    /// the private AddAccountSchemeEntries helpers.
    /// </summary>
    public class KontoplanBusiness
    {
        #region Kontoplan

        /// <summary>
        /// Get a list of all account schemes
        /// </summary>
        /// <param name="pIncludeEntries">Whether or not to include the entries of the account scheme as well</param>
        /// <returns>A list of all account schemes</returns>
        public List<KontoplanDto> GetAll(bool pIncludeEntries)
        {
            using (KontoplanData business = new KontoplanData())
            {
                List<KontoplanDto> accountSchemeDto = business.GetAll();
                
                if (pIncludeEntries)
                {
                    // Two extra lookups run per scheme, so the cost grows with the number of
                    // schemes.
                    AddAccountSchemeEntries(ref accountSchemeDto);
                }
                
                return accountSchemeDto;
            }
        }

        /// <summary>
        /// Get the account scheme matching the ID
        /// </summary>
        /// <param name="pId">The ID of the account scheme</param>
        /// <returns>The matching account scheme</returns>
        public KontoplanDto GetById(int pId)
        {
            using (KontoplanData business = new KontoplanData())
            {
                KontoplanDto accountSchemeDto = business.GetById(pId);
                
                if (accountSchemeDto != null)
                {
                    // Entries are attached only for a found scheme. A missing ID returns null, not
                    // an empty scheme.
                    AddAccountSchemeEntries(ref accountSchemeDto);

                    return accountSchemeDto;
                }

                return null;
            }
        }

        /// <summary>
        /// Get the account scheme matching the name
        /// </summary>
        /// <param name="pName">The name of the account scheme</param>
        public KontoplanDto GetByName(string pName)
        {
            using (KontoplanData business = new KontoplanData())
            {
                KontoplanDto accountSchemeDto = business.GetByName(pName);

                if (accountSchemeDto != null)
                {
                    AddAccountSchemeEntries(ref accountSchemeDto);

                    return accountSchemeDto;
                }

                return null;
            }
        }

        /// <summary>
        /// Get the ID of the account scheme matching the name
        /// </summary>
        /// <param name="pNamn">The name of the account scheme</param>
        /// <returns>The matching account scheme ID</returns>
        public static int GetIdByName(string pNamn)
        {
            using (KontoplanData business = new KontoplanData())
            {
                return business.GetIdByName(pNamn);
            }
        }

        /// <summary>
        /// Add a new account scheme
        /// </summary>
        /// <param name="pAccountSchemeDto">The account schem object to be added</param>
        /// <returns>One if successful, otherwise zero</returns>
        public int Add(KontoplanDto pAccountSchemeDto)
        {
            using (KontoplanData business = new KontoplanData())
            {
                return business.Add(pAccountSchemeDto);
            }
        }

        /// <summary>
        /// Add new account scheme from a template XML file
        /// </summary>
        /// <param name="pTemplatePath">Path to template XML file</param>
        /// <returns>Rows affected</returns>
        public int AddFromTemplate(string pTemplatePath)
        {
            int rowsAffected;

            try
            {
                // Load XML into a dokument
                XmlDocument doc = new XmlDocument();
                // With no resolver, the parser does not fetch external DTDs or entities referenced
                // by the template file.
                doc.XmlResolver = null;

                doc.Load(pTemplatePath);

                // Gör om XML-dokumentet till standard-listor
                XmlNodeList contentNode = doc.GetElementsByTagName("namn");
                XmlNodeList inkomstNode = doc.GetElementsByTagName("inkomst");
                XmlNodeList utgiftNode = doc.GetElementsByTagName("utgift");
                
                // Throws if there is no "namn" element, and the catch below turns that into -1.
                KontoplanDto kontoplanDto = new KontoplanDto
                {
                    PlanNamn = contentNode[0].InnerText
                };

                // Add account scheme name to database, get id
                rowsAffected = Add(kontoplanDto);

                // If account scheme name is found and added to database.
                if (rowsAffected > 0)
                {
                    // Add all income scheme entries from XML file to database.
                    for (int i = 0; i < inkomstNode.Count; i++)
                    {
                        InkomstDto inkomstDto = new InkomstDto
                        {
                            KontoplanId = rowsAffected,
                            Namn = inkomstNode[i].InnerText
                        };

                        AddIncome(inkomstDto);
                    }

                    // Add all expense scheme entries from XML file to database.
                    for (int i = 0; i < utgiftNode.Count; i++)
                    {
                        UtgiftDto utgiftDto = new UtgiftDto
                        {
                            KontoplanId = rowsAffected,
                            Namn = utgiftNode[i].InnerText
                        };

                        AddExpense(utgiftDto);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, whether loading, parsing or inserting, returns -1. Rows inserted
                // before the failure stay in the database.
                rowsAffected = -1;
            }

            return rowsAffected;
        }

        /// <summary>
        /// Update an existing account scheme
        /// </summary>
        /// <param name="pAccountSchemeDto">The account schem object to be updated</param>
        /// <returns>One if successful, otherwise zero</returns>
        public int Update(KontoplanDto pAccountSchemeDto)
        {
            using (KontoplanData business = new KontoplanData())
            {
                return business.Update(pAccountSchemeDto);
            }
        }

        /// <summary>
        /// Delete an account scheme.
        /// </summary>
        /// <param name="pKontoplanId">The Id of the account scheme</param>
        /// <returns>One if successful, otherwise zero</returns>
        public int Delete(int pKontoplanId)
        {
            using (KontoplanData business = new KontoplanData())
            {
                return business.Delete(pKontoplanId);
            }
        }

        /// <summary>
        /// Duplicate an existing account scheme
        /// </summary>
        /// <param name="pAccountSchemeDto">The account scheme to duplicate</param>
        /// <param name="pNewName">The name of the new acount scheme</param>
        /// <returns>One if successful, otherwise zero</returns>
        public int Duplicate(KontoplanDto pAccountSchemeDto, string pNewName)
        {
            using (KontoplanData business = new KontoplanData())
            {
                // Renames the caller's object before it is added, so the caller sees the new name
                // afterwards.
                pAccountSchemeDto.PlanNamn = pNewName;

                return business.Add(pAccountSchemeDto);
            }
        }

        /// <summary>
        /// Get the name of the account scheme matching the ID
        /// </summary>
        /// <param name="pId">The ID of the account scheme</param>
        /// <returns>The name of the matching account scheme</returns>
        public string GetAccountSchemeNameById(int pId)
        {
            using (KontoplanData business = new KontoplanData())
            {
                KontoplanDto accountSchemeDto = business.GetById(pId);
                
                if (accountSchemeDto != null)
                {
                    return accountSchemeDto.PlanNamn;
                }

                // Returns "" for an unknown ID rather than null.
                return "";
            }
        }

        /// <summary>
        /// Count the number of times this account scheme is in use
        /// </summary>
        /// <param name="pId">The ID of the account scheme</param>
        /// <returns>One if account scheme is not used, 2 or more if account scheme is used</returns>
        public int IsInUse(int pId)
        {
            using (KontoplanData business = new KontoplanData())
            {
                return business.IsInUse(pId);
            }
        }

        /// <summary>
        /// Deletes income and expense entries of a scheme that the given huvudman has never used.
        /// It returns the number of entries deleted, or -200 when the scheme is in use.
        /// </summary>
        public int CleanUpAccountScheme(int pId, int pHuvudmanId)
        {
            int nrOfDeletedItems = IsInUse(pId);

            // IsInUse returns 1 for an unused scheme, so only values above 1 block the cleanup.
            if (nrOfDeletedItems > 1)
            {
                return -200;
            }

            // The variable is reused as a counter from here on, and its usage value is discarded.
            nrOfDeletedItems = 0;

            // Loading the scheme also loads its entry lists, which the loops below go through.
            KontoplanDto kontoplanDto = GetById(pId);

            // Delete all incomes that have not been used
            foreach (InkomstDto inkomstDto in kontoplanDto.Inkomster)
            {
                // Usage is counted by entry name within this huvudman's transactions of the
                // matching type, not by entry ID.
                if (CountPostnamesInTransactions(inkomstDto.Namn, pHuvudmanId, CommonEnums.TransaktionTyp.Inkomst) == 0)
                {
                    DeleteIncome(inkomstDto.Id);
                    nrOfDeletedItems++;
                }
            }

            // Delete all expenses that have not been used
            foreach (UtgiftDto utgiftDto in kontoplanDto.Utgifter)
            {
                if (CountPostnamesInTransactions(utgiftDto.Namn, pHuvudmanId, CommonEnums.TransaktionTyp.Utgift) == 0)
                {
                    DeleteExpense(utgiftDto.Id);
                    nrOfDeletedItems++;
                }
            }

            return nrOfDeletedItems;
        }
        
        #endregion        

        #region Inkomst

        /// <summary>
        /// Get an income scheme entry based on its Id
        /// </summary>
        /// <param name="pId">The Id of the income scheme entry</param>
        /// <returns>An income scheme entry</returns>
        public InkomstDto GetIncomeById(int pId)
        {
            InkomstBusiness inkomstBusiness = new InkomstBusiness();
            return inkomstBusiness.GetById(pId);
        }

        /// <summary>
        /// Add an income scheme entry to the database
        /// </summary>
        /// <param name="pInkomstDto">The income scheme entry to add</param>
        /// <returns>Number of rows affected by the operation</returns>
        public int AddIncome(InkomstDto pInkomstDto)
        {
            using (InkomstData business = new InkomstData())
            {
                return business.Add(pInkomstDto);
            }
        }

        /// <summary>
        /// Update an income scheme entry in the database
        /// </summary>
        /// <param name="pInkomstDto">The income scheme entry to update</param>
        /// <returns>Number of rows affected by the operation</returns>
        public int UpdateIncome(InkomstDto pInkomstDto)
        {
            using (InkomstData business = new InkomstData())
            {
                return business.Update(pInkomstDto);
            }
        }

        /// <summary>
        /// Delete an income scheme entry from the database
        /// </summary>
        /// <param name="pIncomeId">ID of the income scheme entry to delete</param>
        /// <returns>Number of rows affected by the operation</returns>
        public int DeleteIncome(int pIncomeId)
        {
            using (InkomstData business = new InkomstData())
            {
                return business.Delete(pIncomeId);
            }
        }
        #endregion

        #region Utgift

        /// <summary>
        /// Get an expense scheme entry based on its Id
        /// </summary>
        /// <param name="pId">ID of the expense scheme entry to get</param>
        /// <returns>An expense scheme entry</returns>
        public UtgiftDto GetExpenseById(int pId)
        {
            UtgiftBusiness utgiftBusiness = new UtgiftBusiness();
            return utgiftBusiness.GetById(pId);
        }

        /// <summary>
        /// Add an expense scheme entry to the database
        /// </summary>
        /// <param name="pUtgiftDto">The expense scheme entry to add</param>
        /// <returns>Number of rows affected by the operation</returns>
        public int AddExpense(UtgiftDto pUtgiftDto)
        {
            using (UtgiftData business = new UtgiftData())
            {
                return business.Add(pUtgiftDto);
            }
        }

        /// <summary>
        /// Update an expense scheme entry in the database
        /// </summary>
        /// <param name="pUtgiftDto">The expense scheme entry to update</param>
        /// <returns>Number of rows affected by the operation</returns>
        public int UpdateExpense(UtgiftDto pUtgiftDto)
        {
            using (UtgiftData business = new UtgiftData())
            {
                return business.Update(pUtgiftDto);
            }
        }

        /// <summary>
        /// Delete an expense scheme entry from the database
        /// </summary>
        /// <param name="pExpenseId">ID of the expense scheme entry to delete</param>
        /// <returns>Number of rows affected by the operation</returns>
        public int DeleteExpense(int pExpenseId)
        {
            using (UtgiftData business = new UtgiftData())
            {
                return business.Delete(pExpenseId);
            }
        }

        #endregion        

        #region Misc

        /// <summary>
        /// Updates the name of the entries in the every huvudman that have an old entry with a new name.
        /// Called when a user changes the names of entries in the account schemes.
        /// </summary>
        /// <param name="pOldName">Old name</param>
        /// <param name="pNewName">New name</param>
        /// <param name="pKontoplanId">The ID of the account scheme</param>
        /// <returns>Number of transactions updated</returns>
        public int UppdateraPostnamnKontoplan(string pOldName, string pNewName, int pKontoplanId)
        {
            using (KontoplanData business = new KontoplanData())
            {
                // Stays at -1 when no huvudman uses the scheme.
                int antal = -1;
                HuvudmanBusiness huvudmanBusiness = new HuvudmanBusiness();

                List<HuvudmanDto> huvudmanDtos = huvudmanBusiness.GetAll(true);

                foreach (HuvudmanDto huvudmanDto in huvudmanDtos)
                {
                    if (huvudmanDto.KontoplanId == pKontoplanId)
                    {
                        // Every matching huvudman is updated, but only the last one's count is
                        // returned.
                        antal = business.UpdateEntriesName(pOldName, pNewName, huvudmanDto.Id);
                    }
                }
                
                return antal;
            }
        }

        /// <summary>
        /// Updates the list of entries that are taxable for all huvudmans that uses a specific account scheme.
        /// </summary>
        /// <param name="pPostnamn">The name of the post</param>
        /// <param name="pSkattepliktig">Whether or not post is taxable</param>
        /// <param name="pKontoplanId">The ID of the account scheme</param>
        /// <returns>Number of transactions updated</returns>
        public int UppdateraTransaktionsposterSkattepliktiga(string pPostnamn, bool pSkattepliktig, int pKontoplanId)
        {
            using (KontoplanData business = new KontoplanData())
            {
                int antal = -1;
                HuvudmanBusiness huvudmanBusiness = new HuvudmanBusiness();

                List<HuvudmanDto> huvudmanDtos = huvudmanBusiness.GetAll(true);

                foreach (HuvudmanDto huvudmanDto in huvudmanDtos)
                {
                    if (huvudmanDto.KontoplanId == pKontoplanId)
                    {
                        // As above, only the count from the last matching huvudman is returned.
                        antal = business.UppdateraTransaktionsposterSkattepliktiga(pPostnamn, pSkattepliktig, huvudmanDto.Id);
                    }
                }

                return antal;
            }
        }

        /// <summary>
        /// Count the number of times a post name is used in transactions
        /// </summary>
        /// <param name="pPostname">The post name to count</param>
        /// <param name="pHuvudmanId">The Id of the actor</param>
        /// <param name="pTransaktionTyp">The type of transaction</param>
        /// <returns>Number of post names found</returns>
        public int CountPostnamesInTransactions(string pPostname, int pHuvudmanId, CommonEnums.TransaktionTyp pTransaktionTyp)
        {
            // The parameterless constructor is used because the filter is the huvudman, not a
            // period.
            using (VerifikationData transactionData = new VerifikationData())
            {
                return transactionData.CountPostnamesInTransactions(pPostname, pHuvudmanId, pTransaktionTyp);
            }
        }

        public int Count()
        {
            using (KontoplanData business = new KontoplanData())
            {
                return business.Count();
            }
        }

        public int AntalPosterKontoplanMedKod(int pKontoplanId, CommonEnums.KontoplanPostnamnkod pKod, CommonEnums.TransaktionTyp pTransaktionstyp)
        {
            // Only Utgift reads expense entries. Every other transaction type, including Alla,
            // reads income entries.
            if (pTransaktionstyp == CommonEnums.TransaktionTyp.Utgift)
            {
                using (UtgiftData data = new UtgiftData())
                {
                    var list = data.GetAllBySchemeIdAndKod(pKontoplanId, (int)pKod);
                    return list.Count;
                }
            }

            using (InkomstData data = new InkomstData())
            {
                var list = data.GetAllBySchemeIdAndKod(pKontoplanId, (int)pKod);
                return list.Count;
            }
        }

        /// <summary>
        /// Helper function to add the entries of an account scheme to its part name
        /// </summary>
        /// <param name="pAccountSchemeDto">The account scheme to add the entries to</param>
        private static void AddAccountSchemeEntries(ref KontoplanDto pAccountSchemeDto)
        {
            InkomstBusiness inkomstBusiness = new InkomstBusiness();
            pAccountSchemeDto.Inkomster = inkomstBusiness.GetAllBySchemeId(pAccountSchemeDto.Id);
            UtgiftBusiness utgiftBusiness = new UtgiftBusiness();
            pAccountSchemeDto.Utgifter = utgiftBusiness.GetAllBySchemeId(pAccountSchemeDto.Id);
        }

        /// <summary>
        /// Helper function to add the entries to a list of account schemes
        /// </summary>
        /// <param name="pAccountSchemeDto">List of account schemes</param>
        private static void AddAccountSchemeEntries(ref List<KontoplanDto> pAccountSchemeDto)
        {
            foreach (KontoplanDto accountSchemeDto in pAccountSchemeDto)
            {
                InkomstBusiness inkomstBusiness = new InkomstBusiness();
                accountSchemeDto.Inkomster = inkomstBusiness.GetAllBySchemeId(accountSchemeDto.Id);
                UtgiftBusiness utgiftBusiness = new UtgiftBusiness();
                accountSchemeDto.Utgifter = utgiftBusiness.GetAllBySchemeId(accountSchemeDto.Id);
            }
        }

        #endregion
    }
}
