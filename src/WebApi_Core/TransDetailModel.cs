/*
 * Holds one detail row of a transaction as flat public get/set properties, with product, lot,
 * location, quantity and unit, rate, discount, tax, order, challan, invoice, return, stock and
 * payment values all in one shape. Nothing here computes, validates or links properties, so
 * amounts such as GrossAmt, TaxableAmt and TotalAftDisc hold only what callers assign and are not
 * kept in step with Qty or Rate. Unassigned non-nullable members take their type defaults (0,
 * false, DateTime.MinValue, TimeSpan.Zero), nullable ones stay null, and only RowIndex starts
 * elsewhere, at -1.
 */
using System;

namespace WebApi_Core
{
    public class TransDetailModel
    {
        /// <summary>
        /// ProdLotProdId, ProdLotLotId and CrDtlLocationId are stored apart from FKProdID, FKLotID
        /// and FKLocationID below, and no code here copies one group into the other.
        /// </summary>
        public long ProdLotProdId { get; set; }

        public long ProdLotLotId { get; set; }

        public long CrDtlLocationId { get; set; }

        /// <summary>
        /// Nullable, so an unset value reads as null rather than 0, unlike the non-nullable decimal
        /// amounts elsewhere in this class.
        /// </summary>
        public decimal? LtExtra { get; set; }

        public string CatGroup { get; set; }

        public bool KeepStock { get; set; }

        public string TaxDesc { get; set; }

        /// <summary>
        /// The FK...PostAccID ids are plain longs, so an id never assigned reads as 0 and cannot be
        /// told apart here from an explicit 0.
        /// </summary>
        public long FKSPPostAccID { get; set; }

        public long FKTPostAccID { get; set; }

        public long FKSCPostAccID { get; set; }

        public long FKAdSCPostAccID { get; set; }

        public long FKRPostAccID { get; set; }

        public long FKCPostAccID { get; set; }

        /// <summary>
        /// UPCCode is text, while Barcode and ProdBarcode below are long?, so the two kinds of code
        /// need conversion before they can be compared.
        /// </summary>
        public string UPCCode { get; set; }

        public long PKLotID { get; set; }

        public string Party { get; set; }

        /// <summary>
        /// Non-nullable, so a row whose Grdate was never assigned holds DateTime.MinValue instead
        /// of null; ExpiryDate and MfgDate, by contrast, can be null.
        /// </summary>
        public System.DateTime Grdate { get; set; }

        public string Sr { get; set; }

        public string TrnStatus { get; set; }

        public string SeriesNo { get; set; }

        public string StockFlag { get; set; }

        public long ID { get; set; }

        public long SrNo { get; set; }

        public long FKLocationID { get; set; }

        public string Location { get; set; }

        /// <summary>
        /// Nullable here, while pFKLotID further down is a plain long: an unset FKLotID reads as
        /// null but an unset pFKLotID reads as 0.
        /// </summary>
        public long? FKLotID { get; set; }

        public string LotValue { get; set; }

        public long FKProdID { get; set; }

        public string ProdName { get; set; }

        /// <summary>
        /// MRP may be null, whereas MRPToPrint and ProdMRP are non-nullable and start at 0; nothing
        /// here fills one from the other.
        /// </summary>
        public decimal? MRP { get; set; }

        public decimal Rate { get; set; }

        /// <summary>
        /// Qty and its unit fields are independent of FreeQty, TotQty, TotalQty and the p-prefixed
        /// quantities, so for example Qty 2 and FreeQty 1 still leave TotQty at 0 until a caller
        /// sets it.
        /// </summary>
        public decimal Qty { get; set; }

        public bool SellLoose { get; set; }

        public string QtyUnit { get; set; }

        public string QtyUnitDesc { get; set; }

        /// <summary>
        /// GrossAmt is stored, not calculated: with Rate 10 and Qty 3 it still reads 0 unless the
        /// code filling the row assigns 30.
        /// </summary>
        public decimal GrossAmt { get; set; }

        public string RateUnit { get; set; }

        public string RateUnitDesc { get; set; }

        public string Batch { get; set; }

        public string Color { get; set; }

        /// <summary>
        /// Null when no expiry is recorded; IsExpiryApplied is a separate flag and is not checked
        /// against this value here.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }

        public bool AddLT { get; set; }

        public string Remarks { get; set; }

        public string UniqueID { get; set; }

        public long FKSeriesID { get; set; }

        public long? FKLinkedProdID { get; set; }

        public DateTime? MfgDate { get; set; }

        public decimal TradeDisc { get; set; }

        public decimal SchemeDisc { get; set; }

        public string SchemeDiscType { get; set; }

        public string SchemeDiscTypeDesc { get; set; }

        public decimal LotDisc { get; set; }

        public long FKTaxID { get; set; }

        public string TaxCode { get; set; }

        public decimal TaxableAmt { get; set; }

        public decimal TaxAmt { get; set; }

        public decimal SCAmt { get; set; }

        public decimal AdSCAmt { get; set; }

        public decimal SCOnAmt { get; set; }

        public decimal AdSCOnAmt { get; set; }

        public decimal TotalAftDisc { get; set; }

        /// <summary>
        /// Boolean flags default to false, so a new row has CauseOfVirtual and IsVirtual both false
        /// until they are set.
        /// </summary>
        public bool CauseOfVirtual { get; set; }

        /// <summary>
        /// AdSCOnAmt1 to AdSCOnAmt3 are non-nullable and start at 0, while AdSCRate1 to AdSCRate3
        /// and AdSCAmt1 to AdSCAmt3 further down are nullable and start as null.
        /// </summary>
        public decimal AdSCOnAmt1 { get; set; }

        public decimal AdSCOnAmt2 { get; set; }

        public decimal AdSCOnAmt3 { get; set; }

        public long SalesSrNo { get; set; }

        public long FKOrderID { get; set; }

        public long FKOrderSrID { get; set; }

        /// <summary>
        /// OrderSrNo may be null although FKOrderID and FKOrderSrID cannot, so a row with none of
        /// them set shows 0 for the ids and null for this number.
        /// </summary>
        public long? OrderSrNo { get; set; }

        public string OrderNo { get; set; }

        public long FKRcptID { get; set; }

        public long FKRcptSrID { get; set; }

        public string NameToDisplay { get; set; }

        public bool IsVirtual { get; set; }

        public long FKMktGroupID { get; set; }

        /// <summary>
        /// The p-prefixed members (pFKLotID, pFKLocationID, pProdConv1, pQty, pQtyUnit, pFreeQty,
        /// pFreeQtyUnit, and later pSaleRate, pTradeRate, pDistributionRate, pTotalQty,
        /// pTotalQtyUnit2) are stored apart from their unprefixed counterparts and are never
        /// synchronised by this class.
        /// </summary>
        public long pFKLotID { get; set; }

        public long pFKLocationID { get; set; }

        public decimal FreeQty { get; set; }

        public decimal FreeQtyUnit2 { get; set; }

        public string FreeQtyUnitDesc { get; set; }

        public string FreeQtyUnit { get; set; }

        public bool IsExpiryApplied { get; set; }

        public bool IsMfgDateApplied { get; set; }

        public bool IsUniqueIDApplied { get; set; }

        public bool IsColorApplied { get; set; }

        public bool IsBarCodeApplied { get; set; }

        public bool IsBatchApplied { get; set; }

        public decimal pProdConv1 { get; set; }
        public decimal pQty { get; set; }
        public string pQtyUnit { get; set; }
        public decimal pFreeQty { get; set; }
        public string pFreeQtyUnit { get; set; }

        public string Category { get; set; }
        public long FKProdCatgId { get; set; }


        public long? MfgGroupId { get; set; }

        /// <summary>
        /// On Print 
        /// </summary>
        public string MfgGroup { get; set; }

        /// <summary>
        /// The ToPrint members (BatchToPrint, ColorToPrint, MRPToPrint, NameToPrint, and later
        /// InvNoToPrint, InvDateToPrint) are separate from Batch, Color, MRP and NameToDisplay and
        /// change only when assigned.
        /// </summary>
        public string BatchToPrint { get; set; }

        public string ColorToPrint { get; set; }
        public decimal MRPToPrint { get; set; }
        public DateTime? OrderDate { get; set; }
        public string NameToPrint { get; set; }

        public string ProdAlias { get; set; }
        /// <summary>
        /// Barcode is a nullable long, so it holds only whole numbers within the long range, or
        /// null when no barcode is set.
        /// </summary>
        public long? Barcode { get; set; }
        public string LotAlias { get; set; }



        public string MktGroupName { get; set; }
        public string MktGroupAlias { get; set; }
        public string MfgGroupName { get; set; }
        public string MfgGroupAlias { get; set; }
        public string Brand { get; set; }
        public string ProdProduct { get; set; }
        public string LotNo { get; set; }


        public decimal? SaleRate { get; set; }

        public string MRPUnit { get; set; }
        public string MRPSaleRateUnit { get; set; }
        public string MRPUnitDesc { get; set; }
        public string PurchaseRateUnit { get; set; }

        public string PurchaseRateUnitDesc { get; set; }
        /// <summary>
        /// ProdConv1 and ProdConv2 are non-nullable decimals that start at 0, so code that divides
        /// by them must set them first to avoid a division by zero.
        /// </summary>
        public decimal ProdConv1 { get; set; }
        public decimal? MinStock { get; set; }
        public decimal? MaxStock { get; set; }

        public decimal? ProdStock { get; set; }

        public string Unit1 { get; set; }
        public string Unit2 { get; set; }

        #region Newly Added in lAST

        public string ChallanNo { get; set; }

        /// <summary>
        /// ChallanDate may be null, but DueDate below is non-nullable and reads DateTime.MinValue
        /// when it is never assigned.
        /// </summary>
        public System.DateTime? ChallanDate { get; set; }


        public long FKChallanID { get; set; }

        public long FKChallanSrID { get; set; }

        public long? ChallanSrNo { get; set; }

        public decimal DueQty { get; set; }

        public System.DateTime DueDate { get; set; }

        public string TaxType { get; set; }

        public decimal TaxRate { get; set; }

        public decimal SCRate { get; set; }

        public decimal AdSCRate { get; set; }

        public string SaleRateCalcMethod { get; set; }

        public decimal ICRate { get; set; }

        public decimal ExciseRate { get; set; }

        public string ExciseType { get; set; }

        public decimal ProdSaleRate { get; set; }

        public decimal ProdMRP { get; set; }

        public decimal ProdTradeRate { get; set; }

        public decimal ProdDistributionRate { get; set; }

        public decimal ProdPurchaseRate { get; set; }

        public decimal ProdSuggestedRate { get; set; }

        public decimal ProdCostRate { get; set; }

        public long FKPurchaseTaxID { get; set; }

        public long FKSaleTaxID { get; set; }

        public decimal MarginPer { get; set; }

        public long FKMfgGroupID { get; set; }

        public decimal FutureScheme { get; set; }

        public decimal Deduction { get; set; }

        public decimal Charged { get; set; }

        public decimal Free { get; set; }

        public string ProdCatgColor { get; set; }

        public DateTime? StockDate { get; set; }


        public string CategoryGroup { get; set; }
        public decimal pSaleRate { get; set; }
        public decimal pTradeRate { get; set; }
        public decimal pDistributionRate { get; set; }
       
        public bool IsFreeProduct { get; set; }
        public decimal OrderedQty { get; set; }

       
        public decimal? TradeDiscAmt { get; set; }
        /// <summary>
        /// TotQty, TotFreeQty, TotalQty and their Unit2 forms are independent stored values; this
        /// class does not add Qty and FreeQty into them.
        /// </summary>
        public decimal TotQty { get; set; }
        public decimal TotFreeQty { get; set; }
        public decimal TotQtyUnit2 { get; set; }
        public decimal TotFreeQtyUnit2 { get; set; }
        public decimal NetSalesRate { get; set; }
        public decimal? SchemeDiscAmt { get; set; }
        public decimal ICAmt { get; set; }
        public decimal ExciseAmt { get; set; }
        public decimal TotalQty { get; set; }
        public decimal pTotalQty { get; set; }
        public decimal TotalQtyUnit2 { get; set; }
        public decimal pTotalQtyUnit2 { get; set; }
        public decimal MRPMargin { get; set; }

        public decimal VendorMargin { get; set; }

        public decimal CustomerMargin { get; set; }

        public decimal SaleRateOnMRP { get; set; }

        public decimal MarginAmt { get; set; }

        public string MarginOn { get; set; }
        public decimal DiscountPer { get; set; }

        public decimal DiscountAmt { get; set; }

        public string DiscountOn { get; set; }
        public decimal LessFreeProdAmt { get; set; }

        public decimal GrossAmtOfFreeProd { get; set; }

        public decimal DiscountOnAmt { get; set; }

        public decimal MarginOnAmt { get; set; }

        public decimal SaleRateCalcRound { get; set; }

        public bool IsAlreadyPurchased { get; set; }

        public bool AutoAlreadyPurchased { get; set; }

        public decimal SchemeAmt { get; set; }

        public string Scheme { get; set; }

        public decimal LastCostRate { get; set; }

        public string MRPOn { get; set; }

        public decimal MRPCalcFactor { get; set; }

        public decimal MRPCalcRound { get; set; }

        public string TradeRateOn { get; set; }

        public decimal TradeRateMargin { get; set; }

        public decimal TradeRateRoundoff { get; set; }

        public string DistRateOn { get; set; }

        public decimal DistRateMargin { get; set; }

        public decimal DistRateRoundOff { get; set; }

        public decimal SaleTaxRate { get; set; }

        public bool SaleTaxOnMRP { get; set; }

        public bool TaxForVat { get; set; }

        public long ReturnTypeID { get; set; }

        public string InvoiceNo { get; set; }

        public long InvoiceSrNo { get; set; }

        public DateTime? InvoiceDate { get; set; }

        public string HdrInvoiceNo { get; set; }

        public string ReturnType { get; set; }

        public decimal ReturnQty { get; set; }

        public string ReturnQtyUnit { get; set; }
        public string ReturnQtyUnitDesc { get; set; }


        public long FKInvoiceID { get; set; }
        public long FKInvoiceSrID { get; set; }
        public long FKInvoiceLocID { get; set; }

        public long FKReplID { get; set; }
        public long FKReplSrID { get; set; }

        public string TaxCalcMethod { get; set; }

        public string TaxCalcMethodDesc { get; set; }

        public decimal OrderBookQty { get; set; }



        public string IssueType { get; set; }



        public decimal ChargedRate { get; set; }
        public decimal DeductionExpired { get; set; }
        public decimal DeductionDamaged { get; set; }

        public int DeductionDays { get; set; }

        public string ReturnNo { get; set; }

        public long PKProdUniqueID { get; set; }
        public string UniqueIDRemarks { get; set; }
        /// <summary>
        /// Kept as raw text; nothing here parses or checks it as XML.
        /// </summary>
        public string UserDefinedXML { get; set; }

        public string PartyName { get; set; }

        public decimal ActualStock { get; set; }

        public decimal Shortage { get; set; }

        public decimal Surplus { get; set; }

        public decimal Stock { get; set; }

        public string StockUnit { get; set; }
        public decimal? CostRate { get; set; }

        public decimal? TradeRate { get; set; }

        public decimal? DistributionRate { get; set; }

        public decimal? SuggestedRate { get; set; }

        public decimal? PurchaseRate { get; set; }

        public long? ProdBarcode { get; set; }
        public string ProdStrength { get; set; }

        public string ProdDesc { get; set; }
        public string STaxCode { get; set; }
        public string CaseLot { get; set; }

        public string ShelfID { get; set; }

        public decimal? CurrQty { get; set; }



        public decimal? SKUStock { get; set; }

        public decimal? FinalAmt { get; set; }

        public decimal? NetRate { get; set; }
        public decimal? ExciseToAdd { get; set; }
        public decimal? ExciseToLess { get; set; }

        public decimal? QtyInNos { get; set; }

        public decimal? MRPAmount { get; set; }
        public string ActProd { get; set; }

        public string UserDefined { get; set; }
        public string EntryNo { get; set; }

        public DateTime EntryDate { get; set; }

        public string RefNo { get; set; }
        public decimal? MaxDisc { get; set; }
        /// <summary>
        /// BestBefore is a nullable count and BestBeforeUnit a separate string, and this class does
        /// not combine them into a date.
        /// </summary>
        public int? BestBefore { get; set; }

        public string BestBeforeUnit { get; set; }

        public string SKUDefinition { get; set; }

        public decimal? SaleCharged { get; set; }

        public decimal? SaleFree { get; set; }

        public decimal? SaleSchemeDisc { get; set; }

        public decimal? SaleSchemeQty { get; set; }

        public string LotRemarks { get; set; }

        public decimal? AdSCRate1 { get; set; }
        public decimal? AdSCAmt1 { get; set; }

        public decimal? AdSCRate2 { get; set; }
        public decimal? AdSCAmt2 { get; set; }

        public decimal? AdSCRate3 { get; set; }
        public decimal? AdSCAmt3 { get; set; }

        //Newly added 
        public string HSNCODE { get; set; }

        public int ModeForm { get; set; }//1 -- For sales & 0 -- For Purchase
        /// <summary>
        /// Like ModeForm, this is an int that starts at 0, so an unassigned value reads the same as
        /// the 0 case noted on ModeForm.
        /// </summary>
        public int PrevModeForm { get; set; }
        public string DiscDtl { get; set; }
        public string PromoDtl { get; set; }
        public bool BarcodeScaned { get; set; }
        public decimal MaxDiscount { get; set; }
        public bool AllowDecimal { get; set; }
        public string EditedDisc { get; set; }
        #endregion
        #region POSPayment 
        /// <summary>
        /// Cheque and account details share this row type; ChequeDate is non-nullable, so a row
        /// without a cheque still carries DateTime.MinValue there.
        /// </summary>
        public long FKAccountID { get; set; }
        public string Account { get; set; }
        public string ChequeNo { get; set; }
        public DateTime ChequeDate { get; set; }
        public decimal ChequeAmt { get; set; }
        public long FKBankChequeID { get; set; }
        public string ChequeBank { get; set; }
        public long FKChequeDepositID { get; set; }
        #endregion

        public long RefFKID { get; set; }
        public long RefFKSeriesID { get; set; }

        public string TranAlias { get; set; }
        public string TranName { get; set; }
        public decimal CashDisc { get; set; }
        public decimal RetailerMargin { get; set; }
        public decimal WholesellerMargin { get; set; }
        public decimal NetRateMargin { get; set; }

        public string RefOrderNo { get; set; }
        public string RefChallanNo { get; set; }
        public string RefReturnNo { get; set; }
        public string RefInvoiceNo { get; set; }
        public decimal ProdConv2 { get; set; }
        public string Unit3 { get; set; }
        /// <summary>
        /// SGSTAmt, CGSTAmt and CessAmt sit beside TaxAmt with no relation enforced here, so TaxAmt
        /// is not their sum unless a caller makes it so.
        /// </summary>
        public decimal SGSTAmt { get; set; }
        public decimal CGSTAmt { get; set; }
        public decimal CessAmt { get; set; }
        public string Generic1 { get; set; }
        public string Generic2 { get; set; }
        public string Schedule { get; set; }
        public long MasterLotID { get; set; }
        public decimal Amount { get; set; }
        #region SaleOrderEntry
        public string InvNoToPrint { get; set; }
        public string InvDateToPrint { get; set; }
        public bool Status { get; set; }
        public string OrderStatus { get; set; }
        public bool Select { get; set; }
        #endregion
        #region Advance Receipt
        public string DocType { get; set; }
        public string DocTypeDesc { get; set; }
        public int NoOfDays { get; set; }
        public string SeriesEntryNo { get; set; }
        public string SeriesNoDesc { get; set; }
        public long FKPartyID { get; set; }

        /// <summary>
        /// EntryTime is a TimeSpan held apart from EntryDate, so an entry's date and time come from
        /// two properties that start at DateTime.MinValue and TimeSpan.Zero.
        /// </summary>
        public TimeSpan EntryTime { get; set; }
        public DateTime RefDate { get; set; }

        #endregion


        public DateTime DeliveryDate { get; set; }
        /// <summary>
        /// Nullable, so null differs from an explicit 0 increase; BillingRate below is a
        /// non-nullable decimal and cannot express that difference.
        /// </summary>
        public decimal? IncreaseSaleRateBy { get; set; }




        /// <summary>
        /// Starts at -1 instead of the int default of 0, so a new instance can be told apart from
        /// one explicitly given index 0.
        /// </summary>
        public int RowIndex { get; set; } = -1;

        #region Increase sale Rate for Future Date Stock

        public decimal BillingRate { get; set; }
        #endregion
    }
}
