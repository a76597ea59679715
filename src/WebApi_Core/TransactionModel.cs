/*
 * Carries one transaction header, with its party, payment, discount, tax and settings fields, plus
 * its detail lines in TransDetail. Every member is a plain auto-property except RefDate, which is
 * an alias over GRDate. No property computes or checks another, so totals, flags and amounts stay
 * as they were assigned. The constructor only creates an empty TransDetail list, so ListClearOrder
 * and all other reference-typed fields start as null.
 */
using System;
using System.Collections.Generic;

namespace WebApi_Core
{
    public class TransactionModel
    {
        /// <summary>
        /// TransDetail starts empty so that items can be added at once. ListClearOrder gets no list
        /// and stays null until it is set.
        /// </summary>
        public TransactionModel()
        {
            TransDetail = new List<TransDetailModel>();
        }

        public long PKID { get; set; }
        public long FKSeriesID { get; set; }
        public string Series { get; set; }
        public long EntryNo { get; set; }
        /// <summary>
        /// Non-nullable DateTime fields such as EntryDate, LRDate and GRDate hold DateTime.MinValue
        /// when they are never set. The nullable ones stay null, so only the nullable ones can show
        /// that no date was given.
        /// </summary>
        public DateTime EntryDate { get; set; }
        /// <summary>
        /// EntryTime is kept apart from EntryDate and may be null.
        /// </summary>
        public TimeSpan? EntryTime { get; set; }
        public long FKLocationID { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// GrossAmt and the other decimal amounts default to 0 when not assigned, so a zero cannot
        /// be told apart from an unset value.
        /// </summary>
        public decimal GrossAmt { get; set; }
        /// <summary>
        /// IsReceived, DraftMode and the other bool fields default to false.
        /// </summary>
        public bool IsReceived { get; set; }
        public bool DraftMode { get; set; }
        /// <summary>
        /// PrintCount is nullable, so null and zero are separate states here.
        /// </summary>
        public int? PrintCount { get; set; }
        public string TrnStatus { get; set; }
        public int ModeForm { get; set; }
        public long FKPartyID { get; set; }
        /// <summary>
        /// pFKPartyID is an independent value; nothing in this class copies FKPartyID into it or
        /// back.
        /// </summary>
        public long pFKPartyID { get; set; }
        /// <summary>
        /// Nullable keys like FKTaxID let a missing link be null, while non-nullable keys such as
        /// FKPartyID default to 0.
        /// </summary>
        public long? FKTaxID { get; set; }
        public long? FKCrNoteID { get; set; }
        public long? FKCrNoteSrID { get; set; }
        public string LRNo { get; set; }
        public DateTime LRDate { get; set; }
        public string GRNo { get; set; }
        public DateTime GRDate { get; set; }
        /// <summary>
        /// NoOfCases has no lower-bound check, so a negative count is stored as given.
        /// </summary>
        public long NoOfCases { get; set; }
        public string PermitNo { get; set; }
        public long? FKCarrierID { get; set; }
        public string FreightType { get; set; }
        public decimal FreightAmt { get; set; }
        /// <summary>
        /// Each payment mode comes as a bool flag plus an amount: Cash with CashAmt, Credit with
        /// CreditAmt, and the cheque, card and bank groups below. The class does not tie a flag to
        /// its amount, so a false flag with a nonzero amount is kept as it is.
        /// </summary>
        public bool Cash { get; set; }
        public decimal CashAmt { get; set; }
        public bool Credit { get; set; }
        public decimal CreditAmt { get; set; }
        /// <summary>
        /// CreditDate is a non-nullable DateTime even though Credit may be false, so when it is
        /// never set it reads as DateTime.MinValue.
        /// </summary>
        public DateTime CreditDate { get; set; }
        public long FKPostAccID { get; set; }
        public bool Cheque { get; set; }
        public decimal ChequeAmt { get; set; }
        public string ChequeNo { get; set; }
        /// <summary>
        /// ChequeDate and CreditCardDate are nullable, unlike CreditDate, so they can be left empty
        /// when the matching flag is off.
        /// </summary>
        public DateTime? ChequeDate { get; set; }
        public long? FKBankChequeID { get; set; }
        public string BankCheque { get; set; }
        public bool CreditCard { get; set; }
        public decimal CreditCardAmt { get; set; }
        public string CreditCardNo { get; set; }
        public DateTime? CreditCardDate { get; set; }
        public long? FKBankCreditCardID { get; set; }
        public bool ThroughBank { get; set; }
        public decimal ThroughBankAmt { get; set; }
        public long? FKBankThroughBankID { get; set; }
        /// <summary>
        /// The trade, scheme and lot discounts appear three times: plain, with an Inv prefix and
        /// with an Adj prefix. These are separate stored values, and none of them is summed from
        /// the others here.
        /// </summary>
        public decimal TradeDisc { get; set; }
        public decimal SchemeDisc { get; set; }
        public decimal LotDisc { get; set; }
        public decimal InvTotalAmt { get; set; }
        public decimal InvGrossAmt { get; set; }
        public decimal InvTradeDisc { get; set; }
        public decimal InvSchemeDisc { get; set; }
        public decimal InvLotDisc { get; set; }
        public decimal AdjGrossAmt { get; set; }
        public decimal AdjTradeDisc { get; set; }
        public decimal AdjSchemeDisc { get; set; }
        public decimal AdjLotDisc { get; set; }
        public decimal BHGrossAmt { get; set; }
        public decimal AdjAmt { get; set; }
        public decimal OtherAdjAmt { get; set; }
        public decimal TaxAmt { get; set; }
        public decimal SCAmt { get; set; }
        public decimal AdSCAmt { get; set; }
        public string TaxCode { get; set; }
        public decimal CashDisc { get; set; }
        public string CashDiscType { get; set; }
        public decimal CashDiscAmt { get; set; }
        /// <summary>
        /// NetAmt, TotalAmt, PaidAmt and TotalDisc are stored figures, not derived ones, so
        /// changing a discount or tax field does not update them.
        /// </summary>
        public decimal NetAmt { get; set; }
        public decimal TotalAmt { get; set; }
        public decimal PaidAmt { get; set; }
        public decimal TotalDisc { get; set; }
        public string VendorInvNo { get; set; }
        public DateTime VendorInvDate { get; set; }
        public decimal VendorInvAmt { get; set; }
        /// <summary>
        /// pDraftMode is separate from DraftMode and is not kept in step with it.
        /// </summary>
        public bool pDraftMode { get; set; }
        public long? FKRcptID { get; set; }
        public long? FKRcptSrID { get; set; }
        public string Party { get; set; }
        public string Contact { get; set; }
        public decimal ICAmt { get; set; }
        public decimal ExciseAmt { get; set; }
        public string Station { get; set; }
        public string State { get; set; }
        public long FKStateID { get; set; }
        public string District { get; set; }
        public string Country { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string EMail { get; set; }
        public string Fax { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// License1 to License5 are five independent slots with no ordering or uniqueness rule.
        /// </summary>
        public string License1 { get; set; }
        public string License2 { get; set; }
        public string License3 { get; set; }
        public string License4 { get; set; }
        public string License5 { get; set; }
        public bool PostInAc { get; set; }
        public DateTime? DOB { get; set; }
        public long FKStationID { get; set; }
        public long FKLocalityID { get; set; }
        public long FKCustCatgID { get; set; }
        public int OverDueDays { get; set; }
        public string StatusMessage { get; set; }
        public string PartyAlias { get; set; }
        public string Pincode { get; set; }
        public long FKReferByID1 { get; set; }
        public string ReferBy1 { get; set; }
        public long FKReferByID2 { get; set; }
        public string ReferBy2 { get; set; }
        public long FKReferByID3 { get; set; }
        public string ReferBy3 { get; set; }
        public string ProdCatgFilter { get; set; }
        public decimal RateHikeBy { get; set; }
        public string ExciseType { get; set; }
        public int CreditDays { get; set; }
        public decimal CreditLimit { get; set; }
        /// <summary>
        /// CurrentBal is text, so any balance arithmetic needs parsing first.
        /// </summary>
        public string CurrentBal { get; set; }
        public string BillingRate { get; set; }
        public string Carrier { get; set; }
        public string PostingAccount { get; set; }
        public long FKCreditCardPostID { get; set; }
        public string CreditCardType { get; set; }
        public bool AutoVerify { get; set; }
        public decimal AdjPostAmt { get; set; }
        public decimal AdvanceAdjAmt { get; set; }
        public decimal ReceivedAmt { get; set; }
        public decimal BalAmt { get; set; }
        public decimal RefundAmt { get; set; }
        public decimal AddLessAmt { get; set; }
        public decimal RoundOfDiff { get; set; }
        public string CustomerType { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string PaymentMode { get; set; }
        public int PaymentDays { get; set; }
        /// <summary>
        /// Points and RedumpPoints are separate decimals, and no balance between them is enforced
        /// here.
        /// </summary>
        public decimal Points { get; set; }
        public decimal RedumpPoints { get; set; }
        public decimal ReturnAmt { get; set; }
        public decimal ReplAmt { get; set; }
        public decimal MRPReturnAmt { get; set; }
        public decimal MRPReplAmt { get; set; }
        public string SeriesPayMode { get; set; }
        public bool AllowWalkIn { get; set; }
        public bool SellLooseUnit { get; set; }
        public bool SingleUniqueID { get; set; }
        public bool AllowChallan { get; set; }
        public bool AllowAdj { get; set; }
        public bool AllowOrder { get; set; }
        public bool AutoOpenPay { get; set; }
        public bool AutoApplyPromo { get; set; }
        public bool RoundOff { get; set; }
        /// <summary>
        /// Connection and SPName are plain strings; this class does not open or call anything with
        /// them.
        /// </summary>
        public string Connection { get; set; }
        public string SPName { get; set; }
        public bool MultiQtyEditor { get; set; }
        public bool ZeroValue { get; set; }
        public bool AutoOpenShipping { get; set; }
        public bool CFTradeDisc { get; set; }
        public bool DefaultQty { get; set; }
        public bool ReferByMandatory { get; set; }
        public bool AutoOpenBatchList { get; set; }
        public long FKStateIDLoc { get; set; }
        public bool AllowZeroRate { get; set; }
        public bool AllowPartScheme { get; set; }
        public bool AutoAddCustomer { get; set; }
        public long FKWalkInID { get; set; }
        public long FKSeriesReferByID { get; set; }
        public long FKNonSaleableID { get; set; }
        public long FKHoldID { get; set; }
        public string TRemarks { get; set; }
        public int LockExtendDays { get; set; }
        public int BHCount { get; set; }
        public long pFKLocationID { get; set; }
        public long TempLocationID { get; set; }
        public string VoucherNarration { get; set; }
        public string TranName { get; set; }
        public string TranAlias { get; set; }
        public string VoucherAmtType { get; set; }
        public long ToLocationID { get; set; }
        public string StockLocation { get; set; }
        /// <summary>
        /// AccCurBalance is also a string, like CurrentBal.
        /// </summary>
        public string AccCurBalance { get; set; }
        public decimal Rebate { get; set; }
        public decimal Interest { get; set; }
        public bool RcptByCreditCard { get; set; }
        public string Basisof { get; set; }
        public string ValuationOn { get; set; }
        public string SeriesDesc { get; set; }
        public long FKBankPostID { get; set; }
        public DateTime EffDate { get; set; }
        public long FKAccGrpID { get; set; }
        public string EntryNoSeries { get; set; }
        public string Select { get; set; }
        public bool ApplyCostCenter { get; set; }
        public string DocType { get; set; }
        public int NoOfDays { get; set; }
        public int Frequency { get; set; }
        public decimal ReturnOtherAdj { get; set; }
        public decimal ReturnCashDisc { get; set; }
        public string ReturnCashDiscType { get; set; }
        public decimal ReturnCashDiscAmt { get; set; }
        public decimal DueAmt { get; set; }
        public string PartyGSTType { get; set; }
        public string PartyGSTNo { get; set; }
        public long FKPartyReferByID { get; set; }
        public long FKPartyReferByIDPD { get; set; }
        public string TranType { get; set; }
        public bool CursorOnDetail { get; set; }
        public long FKSeriesBankAcID { get; set; }
        public bool AllowFreeQty { get; set; }
        public DateTime OrderDate { get; set; }
        public string SalesPerson { get; set; }
        public long? FKSalesPerID { get; set; }
        public bool DefQty { get; set; }
        public int DecimalRoundOf { get; set; }
        public long SrNo { get; set; }
        public int StmtPeriod { get; set; }
        /// <summary>
        /// TransDetail and ListClearOrder share the TransDetailModel element type but are separate
        /// lists.
        /// </summary>
        public List<TransDetailModel> TransDetail { get; set; }
        public List<TransDetailModel> ListClearOrder { get; set; }
        public string RefNo { get; set; }
        /// <summary>
        /// RefDate has no storage of its own: reading it returns GRDate and writing it sets GRDate,
        /// so assigning RefDate changes GRDate too.
        /// </summary>
        public DateTime RefDate
        {
            get
            {
                try
                {
                    return GRDate;
                }
                catch
                {
                    return EntryDate;
                }
            }
            set { GRDate = value; }
        }
        public string InvoiceNo { get; set; }
        public bool ExportDistRate { get; set; }
        public bool ExportSaleRate { get; set; }
        public bool ExportTradeRate { get; set; }
        public long FKAccountID { get; set; }
        public bool IsPDCApplied { get; set; }
        public long? FKRcptHdrID { get; set; }
        public long? FKRcptHdrSrID { get; set; }
        public bool Status { get; set; }
        public string Alias { get; set; }
        public long FKNarrationID { get; set; }
        /// <summary>
        /// DOW is nullable, unlike most other dates here, so it can be left unset as null.
        /// </summary>
        public DateTime? DOW { get; set; }
        public decimal OtherAdj { get; set; }
        public bool ReverseCharge { get; set; }
        public bool DateCarryForward { get; set; }
        public bool LockEntryNo { get; set; }
        public int Flag { get; set; }
        public bool EditPayMode { get; set; }
        public bool RateInclusiveTax { get; set; }
        public bool LessByOnNegDisc { get; set; }
        /// <summary>
        /// AmountRoundOfFactor and DecimalRoundOf are plain ints, and no rounding is done in this
        /// class.
        /// </summary>
        public int AmountRoundOfFactor { get; set; }
        public string FormName { get; set; }
        /// <summary>
        /// GridLayoutJson and DtlCtrlHTML carry raw text; nothing here parses the JSON or the HTML.
        /// </summary>
        public string GridLayoutJson { get; set; }
        public string DtlCtrlHTML { get; set; }
    }
}
