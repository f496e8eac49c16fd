/*
 * Holds the signed-in user's department and permission flags as static strings that the whole
 * process shares. The permissions are text rather than booleans, so every check compares strings
 * exactly. Each field starts empty, and each property reads or writes its field directly with no
 * checks. Nothing here loads the values, so they stay empty until other code assigns them.
 */
namespace ValvoFen.ClassesFdr
{
    class UsersPermClass
    {

        /// <summary>
        /// Every field starts as "", never null, so a check made before the values are loaded sees
        /// empty text and matches no permission value.
        /// </summary>
        private static string userDep_ = "";
        private static string AdminPerm_ = "";
        private static string AddAccountPerm_ = "";
        private static string EditAccountPerm_ = "";
        private static string AddJVPerm_ = "";
        private static string UpdateJVPerm_ = "";
        private static string DeleteJVPerm_ = "";
        /// <summary>
        /// This field is separate from ClosingDaysPerm_ further down, so assigning one leaves the
        /// other unchanged.
        /// </summary>
        private static string ClosingDays_ = "";
        private static string ReOpenDayPerm_ = "";
        private static string ClosingMonthPerm_ = "";
        private static string ReOpenMonthPerm_ = "";
        private static string ShowPLPerm_ = "";
        private static string ShowBalncePerm_ = "";
        private static string ChangeCurrencyPerm_ = "";
        private static string UpdateClosedJVPerm_ = "";
        private static string DeleteClosedJVPerm_ = "";
        private static string AllocationPerm_ = "";
        private static string SplitPerm_ = "";
        private static string AddCases_ = "";
        private static string UpdateCases_ = "";
        private static string CloseCases_ = "";
        private static string OpenClosedCases_ = "";
        private static string UpdateClosedCases_ = "";
        private static string AddInvoices_ = "";
        private static string UpdateInvoices_ = "";
        private static string ClearInvoice_ = "";
        private static string addEditHotels_ = "";
        private static string addEditInsCOmp_ = "";
        private static string addEditTravelAg_ = "";
        private static string addEditLocation_ = "";
        private static string addEditDoctors_ = "";
        private static string addEditMedical_ = "";
        private static string addEditLab_ = "";
        private static string addEditPlist_ = "";
        private static string addEditNationality_ = "";
        private static string EditItemPerm_ = "";
        private static string NewItemPerm_ = "";
        private static string ShowBPricePerm_ = "";
        private static string ShowProfitPerm_ = "";
        private static string DeleteItemPerm_ = "";
        private static string SellingPerm_ = "";
        private static string NewCSTPerm_ = "";
        private static string EditCSTPerm_ = "";
        private static string DeleteCSTPerm_ = "";
        private static string ReturnSellPerm_ = "";
        private static string DeleteSInvPerm_ = "";
        private static string ReceivingPerm_ = "";
        private static string NewSPLPerm_ = "";
        private static string EditSPLPerm_ = "";
        private static string DeleteSPLPerm_ = "";
        private static string ReturnRecievePerm_ = "";
        private static string DeleteRInvPerm_ = "";
        private static string addTaxPerm_ = "";
        private static string addDisPerm_ = "";
        private static string changeSellPricePerm_ = "";
        /// <summary>
        /// This field is separate from ClosingDays_ above, so each must be assigned on its own.
        /// </summary>
        private static string ClosingDaysPerm_ = "";

        /// <summary>
        /// These four names also exist in GeneralVarClass but use separate storage here, so a value
        /// set through one class is not visible through the other.
        /// </summary>
        private static string CasherPrinter_ = "";
        private static string OperationPrinter_ = "";
        private static string oneArea_ = "";
        private static string oneTable_ = "";




        /// <summary>
        /// A plain pass-through to userDep_ that accepts any string, including null, and applies no
        /// case or value normalization.
        /// </summary>
        public static string userDep
        {
            get { return userDep_; }
            set { userDep_ = value; }
        }
        /// <summary>
        /// The getter returns exactly the stored text, so callers compare it with whatever literal
        /// the loading code wrote.
        /// </summary>
        public static string AdminPerm
        {
            get { return AdminPerm_; }
            set { AdminPerm_ = value; }
        }
        public static string AddAccountPerm
        {
            get { return AddAccountPerm_; }
            set { AddAccountPerm_ = value; }
        }
        public static string EditAccountPerm
        {
            get { return EditAccountPerm_; }
            set { EditAccountPerm_ = value; }
        }
        public static string AddJVPerm
        {
            get { return AddJVPerm_; }
            set { AddJVPerm_ = value; }
        }
        public static string UpdateJVPerm
        {
            get { return UpdateJVPerm_; }
            set { UpdateJVPerm_ = value; }
        }
        public static string DeleteJVPerm
        {
            get { return DeleteJVPerm_; }
            set { DeleteJVPerm_ = value; }
        }
        public static string ClosingDays
        {
            get { return ClosingDays_; }
            set { ClosingDays_ = value; }
        }
        public static string ReOpenDayPerm
        {
            get { return ReOpenDayPerm_; }
            set { ReOpenDayPerm_ = value; }
        }
        public static string ClosingMonthPerm
        {
            get { return ClosingMonthPerm_; }
            set { ClosingMonthPerm_ = value; }
        }
        public static string ReOpenMonthPerm
        {
            get { return ReOpenMonthPerm_; }
            set { ReOpenMonthPerm_ = value; }
        }
        public static string ShowPLPerm
        {
            get { return ShowPLPerm_; }
            set { ShowPLPerm_ = value; }
        }
        public static string ShowBalncePerm
        {
            get { return ShowBalncePerm_; }
            set { ShowBalncePerm_ = value; }
        }
        public static string ChangeCurrencyPerm
        {
            get { return ChangeCurrencyPerm_; }
            set { ChangeCurrencyPerm_ = value; }
        }
        public static string UpdateClosedJVPerm
        {
            get { return UpdateClosedJVPerm_; }
            set { UpdateClosedJVPerm_ = value; }
        }
        public static string DeleteClosedJVPerm
        {
            get { return DeleteClosedJVPerm_; }
            set { DeleteClosedJVPerm_ = value; }
        }
        public static string AllocationPerm
        {
            get { return AllocationPerm_; }
            set { AllocationPerm_ = value; }
        }
        public static string SplitPerm
        {
            get { return SplitPerm_; }
            set { SplitPerm_ = value; }
        }
        /// <summary>
        /// These properties are plain pass-throughs like the ones above. Their values persist until
        /// overwritten, so switching users means reassigning every one of them.
        /// </summary>
        public static string AddCases
        {
            get { return AddCases_; }
            set { AddCases_ = value; }
        }
        public static string UpdateCases
        {
            get { return UpdateCases_; }
            set { UpdateCases_ = value; }
        }
        public static string CloseCases
        {
            get { return CloseCases_; }
            set { CloseCases_ = value; }
        }
        public static string OpenClosedCases
        {
            get { return OpenClosedCases_; }
            set { OpenClosedCases_ = value; }
        }
        public static string UpdateClosedCases
        {
            get { return UpdateClosedCases_; }
            set { UpdateClosedCases_ = value; }
        }
        public static string AddInvoices
        {
            get { return AddInvoices_; }
            set { AddInvoices_ = value; }
        }
        public static string UpdateInvoices
        {
            get { return UpdateInvoices_; }
            set { UpdateInvoices_ = value; }
        }
        public static string ClearInvoice
        {
            get { return ClearInvoice_; }
            set { ClearInvoice_ = value; }
        }
        public static string addEditHotels
        {
            get { return addEditHotels_; }
            set { addEditHotels_ = value; }
        }
        public static string addEditInsCOmp
        {
            get { return addEditInsCOmp_; }
            set { addEditInsCOmp_ = value; }
        }
        public static string addEditTravelAg
        {
            get { return addEditTravelAg_; }
            set { addEditTravelAg_ = value; }
        }
        public static string addEditLocation
        {
            get { return addEditLocation_; }
            set { addEditLocation_ = value; }
        }
        public static string addEditDoctors
        {
            get { return addEditDoctors_; }
            set { addEditDoctors_ = value; }
        }
        public static string addEditMedical
        {
            get { return addEditMedical_; }
            set { addEditMedical_ = value; }
        }
        public static string addEditLab
        {
            get { return addEditLab_; }
            set { addEditLab_ = value; }
        }
        public static string addEditPlist
        {
            get { return addEditPlist_; }
            set { addEditPlist_ = value; }
        }
        public static string addEditNationality
        {
            get { return addEditNationality_; }
            set { addEditNationality_ = value; }
        }
        public static string EditItemPerm
        {
            get { return EditItemPerm_; }
            set { EditItemPerm_ = value; }
        }
        public static string NewItemPerm
        {
            get { return NewItemPerm_; }
            set { NewItemPerm_ = value; }
        }
        public static string ShowBPricePerm
        {
            get { return ShowBPricePerm_; }
            set { ShowBPricePerm_ = value; }
        }
        public static string ShowProfitPerm
        {
            get { return ShowProfitPerm_; }
            set { ShowProfitPerm_ = value; }
        }
        public static string DeleteItemPerm
        {
            get { return DeleteItemPerm_; }
            set { DeleteItemPerm_ = value; }
        }
        public static string SellingPerm
        {
            get { return SellingPerm_; }
            set { SellingPerm_ = value; }
        }
        public static string NewCSTPerm
        {
            get { return NewCSTPerm_; }
            set { NewCSTPerm_ = value; }
        }
        public static string EditCSTPerm
        {
            get { return EditCSTPerm_; }
            set { EditCSTPerm_ = value; }
        }
        public static string DeleteCSTPerm
        {
            get { return DeleteCSTPerm_; }
            set { DeleteCSTPerm_ = value; }
        }
        public static string ReturnSellPerm
        {
            get { return ReturnSellPerm_; }
            set { ReturnSellPerm_ = value; }
        }
        public static string DeleteSInvPerm
        {
            get { return DeleteSInvPerm_; }
            set { DeleteSInvPerm_ = value; }
        }
        public static string ReceivingPerm
        {
            get { return ReceivingPerm_; }
            set { ReceivingPerm_ = value; }
        }
        public static string NewSPLPerm
        {
            get { return NewSPLPerm_; }
            set { NewSPLPerm_ = value; }
        }
        public static string EditSPLPerm
        {
            get { return EditSPLPerm_; }
            set { EditSPLPerm_ = value; }
        }
        public static string DeleteSPLPerm
        {
            get { return DeleteSPLPerm_; }
            set { DeleteSPLPerm_ = value; }
        }
        public static string ReturnRecievePerm
        {
            get { return ReturnRecievePerm_; }
            set { ReturnRecievePerm_ = value; }
        }
        public static string DeleteRInvPerm
        {
            get { return DeleteRInvPerm_; }
            set { DeleteRInvPerm_ = value; }
        }
        public static string addTaxPerm
        {
            get { return addTaxPerm_; }
            set { addTaxPerm_ = value; }
        }
        public static string addDisPerm
        {
            get { return addDisPerm_; }
            set { addDisPerm_ = value; }
        }
        public static string changeSellPricePerm
        {
            get { return changeSellPricePerm_; }
            set { changeSellPricePerm_ = value; }
        }
        public static string ClosingDaysPerm
        {
            get { return ClosingDaysPerm_; }
            set { ClosingDaysPerm_ = value; }
        }
        /// <summary>
        /// Reading or writing this property touches only UsersPermClass.CasherPrinter_, never
        /// GeneralVarClass.CasherPrinter.
        /// </summary>
        public static string CasherPrinter
        {
            get { return CasherPrinter_; }
            set { CasherPrinter_ = value; }
        }
        /// <summary>
        /// This property is independent of GeneralVarClass.OperationPrinter and keeps its own
        /// value.
        /// </summary>
        public static string OperationPrinter
        {
            get { return OperationPrinter_; }
            set { OperationPrinter_ = value; }
        }

        /// <summary>
        /// oneArea here and GeneralVarClass.oneArea are distinct static fields that can hold
        /// different values.
        /// </summary>
        public static string oneArea
        {
            get { return oneArea_; }
            set { oneArea_ = value; }
        }
        /// <summary>
        /// This property is separate from GeneralVarClass.oneTable, and both start as "".
        /// </summary>
        public static string oneTable
        {
            get { return oneTable_; }
            set { oneTable_ = value; }
        }


    }
}
