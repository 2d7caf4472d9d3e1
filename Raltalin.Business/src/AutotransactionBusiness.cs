/*
 * Keeps recurring transactions, each stored with an amount, a type (0 income, 1 expense, 2
 * transfer), a day of month and a current dated request that carries a done flag. Add stores the
 * record and a first request in the month after its creation date. GetCurrentTransactions picks
 * the records whose current request is due by today's date. RegisterAutoTransaction books a due
 * record as an income, expense or transfer, marks its request done and creates the next month's
 * request. Every method opens its own AutoTransactionData in a using block, so calls share only
 * what is stored.
 */
using System;
using System.Collections.Generic;
using Raltalin.Dto;
using Raltalin.Utilities;

namespace Raltalin.Business
{
  /// <summary>
  /// Has no fields: every method works only on its arguments, the stored data and the objects
  /// BusinessManager returns, so instances can be created freely.
  /// </summary>
  public class AutotransactionBusiness
  {

    /// <summary>
    /// Loads the period's auto transactions and fills in the display fields. Each row also gets its
    /// current request through GetCurrentTransactionRequest, which opens a second
    /// AutoTransactionData while this one is still open.
    /// </summary>
    public List<AutoTransactionDto> GetAll(int pPeriodId)
    {
      using (var data = new Raltalin.Data.AutoTransactionData())
      {
        List<AutoTransactionDto> lResult = data.GetAll(pPeriodId);
        foreach (AutoTransactionDto lDto in lResult)
        {
          // Formats the amount with the Swedish number format, so the display string follows that
          // format's separators.
          lDto.BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(lDto.Belopp, Raltalin.Enums.CommonEnums.Nummerformat.Svenskt);
          lDto.AktuellTransaktionsbegaran = GetCurrentTransactionRequest(lDto.Id);
          // A type other than 0, 1 or 2 matches no case and leaves TransaktionTypAsString unset.
          switch (lDto.TransaktionTyp)
          {
            case 0:
              lDto.TransaktionTypAsString = "Inkomst";
              break;
            case 1:
              lDto.TransaktionTypAsString = "Utgift";
              break;
            case 2:
              lDto.TransaktionTypAsString = "Överföring";
              break;
          }
        }
        return lResult;
      }
    }

    /// <summary>
    /// Fills in the same fields as GetAll for one record. When the data layer returns null, null is
    /// passed straight back to the caller.
    /// </summary>
    public AutoTransactionDto GetById(int pId)
    {
      using (var data = new Raltalin.Data.AutoTransactionData())
      {
        AutoTransactionDto lResult = data.GetById(pId);
        if (lResult != null)
        {
          lResult.BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(lResult.Belopp,
                                                                                   Raltalin.Enums.CommonEnums.Nummerformat.Svenskt);
          lResult.AktuellTransaktionsbegaran = GetCurrentTransactionRequest(lResult.Id);
          switch (lResult.TransaktionTyp)
          {
            case 0:
              lResult.TransaktionTypAsString = "Inkomst";
              break;
            case 1:
              lResult.TransaktionTypAsString = "Utgift";
              break;
            case 2:
              lResult.TransaktionTypAsString = "Överföring";
              break;
          }
        }
        return lResult;
      }
    }
    /// <summary>
    /// Looks the record up by the transaction it was created from, not by its own Id. Add uses the
    /// same lookup to find an existing record, and RegisterAutoTransaction uses it to read the
    /// stored day of month.
    /// </summary>
    public AutoTransactionDto GetByOriginTransactionId(int pId)
    {
      using (var data = new Raltalin.Data.AutoTransactionData())
      {
        AutoTransactionDto lResult = data.GetByOriginTransactionId(pId);
        if (lResult != null)
        {
          lResult.BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(lResult.Belopp,
                                                                                   Raltalin.Enums.CommonEnums.Nummerformat.Svenskt);
          lResult.AktuellTransaktionsbegaran = GetCurrentTransactionRequest(lResult.Id);
          switch (lResult.TransaktionTyp)
          {
            case 0:
              lResult.TransaktionTypAsString = "Inkomst";
              break;
            case 1:
              lResult.TransaktionTypAsString = "Utgift";
              break;
            case 2:
              lResult.TransaktionTypAsString = "Överföring";
              break;
          }
        }
        return lResult;
      }
    }

    /// <summary>
    /// Return values: Update's result when Id is positive, 0 when a record for the same origin
    /// transaction already existed and was updated, -1 when the insert gave no Id, and otherwise
    /// the result of creating the first request.
    /// </summary>
    public int Add(AutoTransactionDto pAutoTransactionDto)
    {
     
       // An existing Id means the caller is editing, so this goes to Update.
       if (pAutoTransactionDto.Id>0)
        {
          return Update(pAutoTransactionDto);
        }

      using (var data = new Raltalin.Data.AutoTransactionData())
      {
        // om autotransaktion finns redan,uppdatera och avbryt
        var lExisting = data.GetByOriginTransactionId(pAutoTransactionDto.UrsprungsTransaktionId);
        // Keying on UrsprungsTransaktionId means a second Add for the same origin transaction does
        // not insert a second record through this path.
        if (lExisting != null)
        {
          // Copying the Id makes the Update target the existing row. Update would hand an Id of 0
          // straight back to Add.
          pAutoTransactionDto.Id = lExisting.Id;
          Update(pAutoTransactionDto);
          return 0;
        }
       
        // Only a positive Id counts as a successful insert. Anything else skips request creation
        // and falls through to -1.
        int lNewTransactionId = data.Add(pAutoTransactionDto);
        if (lNewTransactionId > 0)
        {
          pAutoTransactionDto.Id = lNewTransactionId;


        // The first request starts as not done. Ar is set from the DTO here but overwritten below
        // with the year of the computed date.
        var lNewTransactionRequest = new AutoTransactionRequestDto()
        {
          AutoTransactionId =lNewTransactionId,
          Ar = pAutoTransactionDto.Ar,
          Transaktionsdag = pAutoTransactionDto.Transaktionsdag,
          Utford=false,
          PeriodId = pAutoTransactionDto.PeriodId,
        };


        // Create  next transaction request
        if (pAutoTransactionDto.SkapadDatum.Month < 12)
        {
          // Clamps the day to the next month's length. For example, created on 31 January with
          // Transaktionsdag 31: February has 28 or 29 days, so the request falls on the last day
          // of February.
          if (pAutoTransactionDto.Transaktionsdag >
              DateTime.DaysInMonth(pAutoTransactionDto.SkapadDatum.Year, pAutoTransactionDto.SkapadDatum.AddMonths(1).Month))
          {
            lNewTransactionRequest.TransaktionDatum = new DateTime(pAutoTransactionDto.SkapadDatum.Year,
                                                                       pAutoTransactionDto.SkapadDatum.AddMonths(1).Month,
                                                                       DateTime.DaysInMonth(
                                                                           pAutoTransactionDto.SkapadDatum.Year,
                                                                           pAutoTransactionDto.SkapadDatum.AddMonths(1).Month));

          }
          else
          {
            // The day fits the next month, so it is used unchanged. For example, created in April
            // with Transaktionsdag 15 gives 15 May.
            lNewTransactionRequest.TransaktionDatum = new DateTime(pAutoTransactionDto.SkapadDatum.Year,
                                                                       pAutoTransactionDto.SkapadDatum.AddMonths(1).Month,
                                                                       pAutoTransactionDto.Transaktionsdag);

          }
          // Manad and Ar are taken from the computed date so the due check in
          // GetCurrentTransactions matches it.
          lNewTransactionRequest.Manad = lNewTransactionRequest.TransaktionDatum.Month;
          lNewTransactionRequest.Ar = lNewTransactionRequest.TransaktionDatum.Year;
        }
        else
        {
          // Created in December: the first request falls in January of the next year.
          lNewTransactionRequest.TransaktionDatum = new DateTime(pAutoTransactionDto.SkapadDatum.Year + 1, 1, pAutoTransactionDto.Transaktionsdag);
          lNewTransactionRequest.Manad = 1;
          lNewTransactionRequest.Ar = lNewTransactionRequest.TransaktionDatum.Year;
        }

          // The request travels on the DTO, because CreateTransactionRequest receives only the
          // auto transaction.
          pAutoTransactionDto.AktuellTransaktionsbegaran = lNewTransactionRequest;
          return data.CreateTransactionRequest(pAutoTransactionDto);
        }
        return -1;
      }
    }

    /// <summary>
    /// Updates the auto transaction and its current request. An Id of 0 or less is handled by Add
    /// instead; an update that does not affect exactly one row gives -1.
    /// </summary>
    public int Update(AutoTransactionDto pAutoTransactionDto)
    {
      using (var data = new Raltalin.Data.AutoTransactionData())
      {
        if (pAutoTransactionDto.Id > 0)
        {
          // The record update must report exactly one affected row. Only then is the current
          // request updated, and its result is what the caller gets.
          if (data.Update(pAutoTransactionDto) == 1)
          {
            return data.UpdateTransactionRequest(pAutoTransactionDto);
          }
          return -1;
        }
        return Add(pAutoTransactionDto);
      }
    }

    /// <summary>
    /// Deletes by the DTO's Id only. No other field of the DTO is read.
    /// </summary>
    public int Delete(AutoTransactionDto pAutoTransactionDto)
    {
      return Delete(pAutoTransactionDto.Id);
    }

    /// <summary>
    /// Raderar även alla tillhörande transaktionsbegäran
    /// </summary>
    /// <param name="pId"></param>
    /// <returns></returns>
    public int Delete(int pId)
    {
      using (var data = new Raltalin.Data.AutoTransactionData())
      {
        return data.Delete(pId);
      }
    }

    public int CreateTransactionRequest(AutoTransactionDto pAutoTransactionDto)
    {
      using (var data = new Raltalin.Data.AutoTransactionData())
      {
        return data.CreateTransactionRequest(pAutoTransactionDto);
      }
    }

    /// <summary>
    /// Opens a separate AutoTransactionData for each call, so GetAll opens one per row.
    /// </summary>
    public AutoTransactionRequestDto GetCurrentTransactionRequest(int pAutotransactionId)
    {
    using (var data = new Raltalin.Data.AutoTransactionData())
      {
        return data.GetCurrentTransactionRequestByAutotransactionId(pAutotransactionId);
      }
    }

    public int GetCurrentTransactionRequestId(int pAutotransactionId)
    {
     // Reads the Id off the request returned by GetCurrentTransactionRequest.
     return GetCurrentTransactionRequest(pAutotransactionId).Id;
    }

    /// <summary>
    /// Hämta aktuella autotransaktioner
    /// aktuell: Om senaste transaktionsbegäran (i löpande transaktionsår)=före nuvarande datum
    /// </summary>
    /// <returns></returns>
    public List<AutoTransactionDto> GetCurrentTransactions(int pPeriodId)
    {
      var mAutoTransactionsList = new List<AutoTransactionDto>();
      List<AutoTransactionDto> lResult = GetAll(pPeriodId);

      foreach (AutoTransactionDto lAutoTransactionDto in lResult)
      {
        // A record with no current request can never be due, so it is skipped.
        if (lAutoTransactionDto.AktuellTransaktionsbegaran == null)
        {
          continue;
        }

        // Any request from an earlier year is due, whatever its month and day.
        if (lAutoTransactionDto.AktuellTransaktionsbegaran.Ar < DateTime.Now.Year)
        {
          mAutoTransactionsList.Add(lAutoTransactionDto);
          continue;
        }

        if (lAutoTransactionDto.AktuellTransaktionsbegaran.Ar > DateTime.Now.Year)
        {
          continue;
        }

        // Same year and an earlier month: due, whatever the day.
        if (lAutoTransactionDto.AktuellTransaktionsbegaran.Manad < DateTime.Now.Month)
        {
          mAutoTransactionsList.Add(lAutoTransactionDto);
          continue;
        }

        // Same month: due once today's day has reached the request's Transaktionsdag. For example,
        // on the 15th a request with day 10 is included and one with day 20 is not. Later months
        // in the same year fall through and are skipped.
        if (lAutoTransactionDto.AktuellTransaktionsbegaran.Manad == DateTime.Now.Month)
        {
          if (DateTime.Now.Day >= lAutoTransactionDto.AktuellTransaktionsbegaran.Transaktionsdag)
          {
            mAutoTransactionsList.Add(lAutoTransactionDto);
            continue;
          }
          continue;
        }
        continue;
      }
      return mAutoTransactionsList;
    }

    /// <summary>
    /// Sets the done flag of one request, identified by the request's Id rather than the auto
    /// transaction's Id.
    /// </summary>
    public int SetTransactionRequestStatus(int pTransqctionId, bool pStatus)
    {
      using (var data = new Raltalin.Data.AutoTransactionData())
      {
        return data.SetTransactionRequestStatus(pTransqctionId, pStatus);
      }
    }

    public List<AutoTransactionRequestDto> GetCurrentTransactionRequestsAll(int pPeriodId)
    {
      using (var data = new Raltalin.Data.AutoTransactionData())
      {
        return data.GetCurrentTransactionRequestsAll(pPeriodId);
      }
    }

    /// <summary>
    /// Only counts the period's current requests in the data layer. Nothing is registered or
    /// changed here.
    /// </summary>
    public int DoAutoTransactionControl(int pPeriodId)
    {
      using (var data = new Raltalin.Data.AutoTransactionData())
      {
        return data.CountCurrentAutotransactionRequests(pPeriodId);
      }
    }

    /// <summary>
    /// Books one due occurrence and advances the schedule. The DTO must carry
    /// AktuellTransaktionsbegaran, since its date becomes the booking date and its Id is marked
    /// done. A null DTO returns 0.
    /// </summary>
    public int RegisterAutoTransaction(AutoTransactionDto pAutoTransactionDto)
    {
      int lResult = 0;
      if (pAutoTransactionDto != null)
      {
        if (pAutoTransactionDto.TransaktionTyp == 2)
        {
          // Builds a transfer as one DTO holding two verifications, a from side and a to side.
          // Both sides get the same date, year, principal, period, type 2 and in-book flag.
          var lTransferDto = new OverforingVerifikationDto
                               {
                                 TransaktionTyp = pAutoTransactionDto.TransaktionTyp,
                                 Belopp = pAutoTransactionDto.Belopp,
                                 Name = pAutoTransactionDto.Namn,
                                 TransaktionDatum = pAutoTransactionDto.AktuellTransaktionsbegaran.TransaktionDatum,
                                 HuvudmanId = pAutoTransactionDto.HuvudmanId,
                                 Ar = pAutoTransactionDto.Ar,
                                 FromAccount = new VerifikationDto(),
                                 ToAccount = new VerifikationDto(),
                                 VerifikationNr = null,
                                 PeriodId = pAutoTransactionDto.PeriodId
                               };

          lTransferDto.DagIAr = DateTimeUtility.GetDayOfYear(lTransferDto.TransaktionDatum);
          lTransferDto.Note = pAutoTransactionDto.Notering;
          // An explicit verification number wins. Without one, a number is drawn only when the
          // settings turn on automatic numbering; otherwise it stays null.
          if (pAutoTransactionDto.VerifikatNr != null)
          {
            lTransferDto.VerifikationNr = pAutoTransactionDto.VerifikatNr;
          }
          else
          {
            if (BusinessManager.GetSettings().AutoVerificationNumbers())
              lTransferDto.VerifikationNr = BusinessManager.GetNextVerifikationNr(pAutoTransactionDto.PeriodId);
          }

          // Signs are forced from the absolute value, so a stored amount of 500 or -500 both give
          // -500 on the from side and +500 on the to side.
          lTransferDto.FromAccount.Belopp = -Math.Abs(pAutoTransactionDto.Belopp);
          lTransferDto.ToAccount.Belopp = Math.Abs(pAutoTransactionDto.Belopp);
          lTransferDto.ToAccount.TransaktionDatum = lTransferDto.TransaktionDatum;
          lTransferDto.FromAccount.TransaktionDatum = lTransferDto.TransaktionDatum;
          lTransferDto.ToAccount.TransaktionTyp = 2;
          lTransferDto.FromAccount.TransaktionTyp = 2;
          lTransferDto.ToAccount.Arsdag = lTransferDto.DagIAr;
          lTransferDto.FromAccount.Arsdag = lTransferDto.DagIAr;
          lTransferDto.FromAccount.InBook = true;
          lTransferDto.ToAccount.InBook = true;
          lTransferDto.ToAccount.HuvudmanId = pAutoTransactionDto.HuvudmanId;
          lTransferDto.FromAccount.HuvudmanId = pAutoTransactionDto.HuvudmanId;
          lTransferDto.ToAccount.Ar = pAutoTransactionDto.Ar;
          lTransferDto.FromAccount.Ar = pAutoTransactionDto.Ar;
          lTransferDto.ToAccount.InBook = true;
          lTransferDto.FromAccount.InBook = true;


          // Bankkonto1 is always the source and Bankkonto2 the destination. Each side's name
          // mentions the other account.
          lTransferDto.FromAccount.KontoId = pAutoTransactionDto.Bankkonto1Id;
          lTransferDto.ToAccount.KontoId = pAutoTransactionDto.Bankkonto2Id;
          lTransferDto.ToAccount.Namn = string.Format("Överföring från {0}", pAutoTransactionDto.Bankkonto1Namn);
          lTransferDto.FromAccount.Namn = string.Format("Överföring till {0}", pAutoTransactionDto.Bankkonto2Namn);
          lTransferDto.ToAccount.PeriodId = pAutoTransactionDto.PeriodId;
          lTransferDto.FromAccount.PeriodId = pAutoTransactionDto.PeriodId;
          lTransferDto.PeriodId = pAutoTransactionDto.PeriodId;
          // The transfer business is fetched for the record's period, and its Add result becomes
          // this method's result.
          var overforingBusiness = BusinessManager.GetTransferBusiness(pAutoTransactionDto.PeriodId);
          lResult = overforingBusiness.Add(lTransferDto);
        }
        else
        {
          // Income and expense are booked against Bankkonto1Id only. The amount keeps the sign it
          // has on the auto transaction.
          var lTransactionDto = new VerifikationDto
                                  {
                                    TransaktionTyp = pAutoTransactionDto.TransaktionTyp,
                                    Belopp = pAutoTransactionDto.Belopp,
                                    Namn = pAutoTransactionDto.Namn,
                                    TransaktionDatum = pAutoTransactionDto.AktuellTransaktionsbegaran.TransaktionDatum,
                                    HuvudmanId = pAutoTransactionDto.HuvudmanId,
                                    Ar = pAutoTransactionDto.Ar,
                                    KontoId = pAutoTransactionDto.Bankkonto1Id,
                                    InBook = true,
                                    VerifikationNr = null,
                                    PeriodId = pAutoTransactionDto.PeriodId
                                  };


          lTransactionDto.Arsdag = DateTimeUtility.GetDayOfYear(lTransactionDto.TransaktionDatum);
          lTransactionDto.Notering = pAutoTransactionDto.Notering;

          if (pAutoTransactionDto.TransaktionTyp == 0)
          {
            // Income copies its taxable flag from the origin income verification, read by
            // UrsprungsTransaktionId. That verification must still exist, because the result of
            // GetById is used directly.
            var verifikationBusiness = new VerifikationBusiness(Raltalin.Enums.CommonEnums.TransaktionTyp.Inkomst,pAutoTransactionDto.PeriodId);
            lTransactionDto.Skattepliktig =
              verifikationBusiness.GetById(pAutoTransactionDto.UrsprungsTransaktionId,
                                           Raltalin.Enums.CommonEnums.Nummerformat.Svenskt).Skattepliktig;
          }

          // Unlike transfers, income and expense draw no automatic verification number here.
          // Without an explicit number, VerifikationNr stays null.
          if (pAutoTransactionDto.VerifikatNr != null)
          {
            lTransactionDto.VerifikationNr = pAutoTransactionDto.VerifikatNr;
          }
      
          // A type outside 0 and 1 matches no case. lResult then stays 0, so no request is marked
          // done.
          switch (lTransactionDto.TransaktionTyp)
          {
            case 1:
              var lExpenseBusiness =
                BusinessManager.GetUtgiftTransaktionsposter(pAutoTransactionDto.PeriodId);
              lResult = lExpenseBusiness.Add(lTransactionDto);
              break;
            case 0:
              var lIncomeBusiness =
                BusinessManager.GetInkomstTransaktionsposter(pAutoTransactionDto.PeriodId);
              lResult = lIncomeBusiness.Add(lTransactionDto);
              break;
          }
        }
        // Only a positive booking result advances the schedule. A failed booking leaves the
        // request open, so it stays due.
        if (lResult > 0)
        {
          // Marks the booked request done. A new request follows only while its month is before
          // the month of the period's end date: with a period ending in December, month 11
          // advances to 12, but month 12 stops.
          SetTransactionRequestStatus(pAutoTransactionDto.AktuellTransaktionsbegaran.Id, true);

          // Create  next transaction request
          if (pAutoTransactionDto.AktuellTransaktionsbegaran.Manad < BusinessManager.GetPeriodBusiness().GetById(pAutoTransactionDto.PeriodId).PeriodSlutDatum.Month)
          {
            // The same request object is moved forward a month and saved as the new request. Ar is
            // left unchanged, because the month check above never lets Manad pass the end month.
            pAutoTransactionDto.AktuellTransaktionsbegaran.Manad++;
            int lLastDayOfMonth = DateTime.DaysInMonth(pAutoTransactionDto.AktuellTransaktionsbegaran.Ar, pAutoTransactionDto.AktuellTransaktionsbegaran.Manad);
            // The day comes from the stored record, not from the previous request's date. So a
            // clamp in one month does not carry over: day 31 clamped to 28 in February goes back
            // to 31 in March.
            int lTransactionDateOfMonth = BusinessManager.GetAutotransactions().GetByOriginTransactionId(pAutoTransactionDto.UrsprungsTransaktionId).Transaktionsdag;

            // kolla att transaktionsdatumet passar inom nu valda månaden datum
            if (lTransactionDateOfMonth > lLastDayOfMonth)
            {
              // The stored day is past the month's end, so the last day is used instead. For
              // example, day 31 in April becomes 30 April.
              pAutoTransactionDto.AktuellTransaktionsbegaran.TransaktionDatum = new DateTime(pAutoTransactionDto.AktuellTransaktionsbegaran.Ar,
                pAutoTransactionDto.AktuellTransaktionsbegaran.Manad, lLastDayOfMonth);
            }
            else
            {
              pAutoTransactionDto.AktuellTransaktionsbegaran.TransaktionDatum = new DateTime(pAutoTransactionDto.AktuellTransaktionsbegaran.Ar,
                pAutoTransactionDto.AktuellTransaktionsbegaran.Manad, lTransactionDateOfMonth);
            }

            // lResult is replaced by the request-creation result. A successful booking with a
            // failed request creation is therefore reported through that value.
            lResult = CreateTransactionRequest(pAutoTransactionDto);
          }
        }
      }
      return lResult;

    }



    /// <summary>
    /// Registrerar autotransaktionspost
    /// </summary>
    /// <param name="pTransactionId"></param>
    /// <returns></returns>
    [Obsolete(" RegisterAutoTransaction(AutoTransactionDto pAutoTransactionDto)",true)]
    public int RegisterAutoTransaction(int pTransactionId)
    {
      // Marked Obsolete with error set, so any call to this overload fails to compile. It loads
      // the record by Id and always takes the verification number from the settings, ignoring
      // VerifikatNr.
      AutoTransactionDto lAuto = GetById(pTransactionId);
      int lResult = 0;

      if (lAuto != null)
      {
        if (lAuto.TransaktionTyp == 2) 
        {
          var lTransferDto = new OverforingVerifikationDto
            {
              TransaktionTyp = lAuto.TransaktionTyp,
              Belopp = lAuto.Belopp,
              Name = lAuto.Namn,
              TransaktionDatum = lAuto.AktuellTransaktionsbegaran.TransaktionDatum,
              HuvudmanId = lAuto.HuvudmanId,
              Ar = lAuto.Ar,
              FromAccount = new VerifikationDto(),
              ToAccount = new VerifikationDto(),
              PeriodId = lAuto.PeriodId
            };
          lTransferDto.DagIAr = DateTimeUtility.GetDayOfYear(lTransferDto.TransaktionDatum);
          lTransferDto.Note = lAuto.Notering;
          // Both branches set VerifikationNr explicitly: a fresh number when automatic numbering
          // is on, null otherwise.
          if (BusinessManager.GetSettings().AutoVerificationNumbers())
          {
            lTransferDto.VerifikationNr = BusinessManager.GetNextVerifikationNr(lAuto.PeriodId);
          }
          else
          {
            lTransferDto.VerifikationNr = null;
          }

          // Transferfrom
          lTransferDto.FromAccount.Belopp = -Math.Abs(lAuto.Belopp); // peka ut mot minus
          lTransferDto.ToAccount.Belopp = Math.Abs(lAuto.Belopp);// peka ut mot plus
          lTransferDto.ToAccount.TransaktionDatum = lTransferDto.TransaktionDatum;
          lTransferDto.FromAccount.TransaktionDatum = lTransferDto.TransaktionDatum;
          lTransferDto.ToAccount.TransaktionTyp = 2;
          lTransferDto.FromAccount.TransaktionTyp = 2;
          lTransferDto.ToAccount.Arsdag = lTransferDto.DagIAr;
          lTransferDto.FromAccount.Arsdag = lTransferDto.DagIAr;
          lTransferDto.FromAccount.InBook = true;
          lTransferDto.ToAccount.InBook = true;
          lTransferDto.ToAccount.HuvudmanId = lAuto.HuvudmanId;
          lTransferDto.FromAccount.HuvudmanId = lAuto.HuvudmanId;
          lTransferDto.ToAccount.Ar = lAuto.Ar;
          lTransferDto.FromAccount.Ar = lAuto.Ar;
          lTransferDto.ToAccount.InBook = true;
          lTransferDto.FromAccount.InBook = true;


          lTransferDto.FromAccount.KontoId = lAuto.Bankkonto1Id;
          lTransferDto.ToAccount.KontoId = lAuto.Bankkonto2Id;
          lTransferDto.ToAccount.Namn = string.Format("Överföring från {0}", lAuto.Bankkonto1Namn);
          lTransferDto.FromAccount.Namn = string.Format("Överföring till {0}", lAuto.Bankkonto2Namn);
          var lTransferDto2Business = BusinessManager.GetTransferBusiness(lAuto.PeriodId);
          // The transfer result decides below whether the request is marked done and the next one
          // created.
          lResult = lTransferDto2Business.Add(lTransferDto);
        }

        else
        {
          var lTransactionDto = new VerifikationDto
          {
            TransaktionTyp = lAuto.TransaktionTyp,
            Belopp = lAuto.Belopp,
            Namn = lAuto.Namn,
            TransaktionDatum = lAuto.AktuellTransaktionsbegaran.TransaktionDatum,
            HuvudmanId = lAuto.HuvudmanId,
            Ar = lAuto.Ar,
            KontoId = lAuto.Bankkonto1Id,
            InBook = true,
            PeriodId = lAuto.PeriodId
          };

          lTransactionDto.Arsdag = DateTimeUtility.GetDayOfYear(lTransactionDto.TransaktionDatum);
          lTransactionDto.Notering = lAuto.Notering;

          // Income and expense here also take an automatic number when enabled, unlike the DTO
          // overload.
          if (BusinessManager.GetSettings().AutoVerificationNumbers())
          {
            lTransactionDto.VerifikationNr = BusinessManager.GetNextVerifikationNr(lAuto.PeriodId);
          }
          else
          {
            lTransactionDto.VerifikationNr = null;
          }

          // Types other than 0 and 1 leave lResult at 0, so nothing further happens.
          switch (lTransactionDto.TransaktionTyp)
          {
            case 1:
              var lExpenseBusiness =
                BusinessManager.GetUtgiftTransaktionsposter(lAuto.PeriodId);
              lResult = lExpenseBusiness.Add(lTransactionDto);
              break;
            case 0:
              var lIncomeBusiness =
                BusinessManager.GetInkomstTransaktionsposter(lAuto.PeriodId);
              lResult = lIncomeBusiness.Add(lTransactionDto);
              break;
          }
        }

        if (lResult > 0)
        {
          // Marks the booked request done before any next request is created.
          SetTransactionRequestStatus(lAuto.AktuellTransaktionsbegaran.Id, true);

          // Create  next transaction request
          if (lAuto.AktuellTransaktionsbegaran.Manad < 12)
          {
            // The next date comes from AddMonths on the previous date rather than from a stored
            // day. AddMonths shortens an overlong day, so 31 January becomes the last day of
            // February, and the months after that keep the shorter day. Months stop at 12
            // regardless of the period.
            lAuto.AktuellTransaktionsbegaran.TransaktionDatum =
              lAuto.AktuellTransaktionsbegaran.TransaktionDatum.AddMonths(1);
            lAuto.AktuellTransaktionsbegaran.Manad++;
            lResult = CreateTransactionRequest(lAuto);
          }
        }
      }
      // Either the booking result or, after a successful booking before December, the result of
      // creating the next request.
      return lResult;
    }

  }
}
