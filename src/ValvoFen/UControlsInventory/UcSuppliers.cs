using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlsInventory
{
    // The customers screen over Suppliers: its payment list holds 'Cash'/'Credit' as the purchase invoice's does.
    public class UcSuppliers : UcCustomers
    {
        public UcSuppliers() : base("Suppliers", "supplier", "Credit")
        {
        }

        /// <summary>
        /// Supplier permissions replace the base screen's, listed in the order new, edit, delete.
        /// </summary>
        protected override string[] Perms()
        {
            return new[] { UsersPermClass.NewSPLPerm, UsersPermClass.EditSPLPerm, UsersPermClass.DeleteSPLPerm };
        }
    }
}
