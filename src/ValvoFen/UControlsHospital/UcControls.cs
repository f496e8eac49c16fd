/*
 * Lets the user pick one of nine lookup tables with radio buttons, show its rows in a grid, add a
 * placeholder row and save grid edits. Checking a radio button calls GetData, which builds a
 * select for that table, keeps it in Qry and binds the grid to what DBObject.dataget returns.
 * Update passes that same Qry back to the same DBObject with the mode "Update", so a save always
 * applies to whichever query last filled the grid. Add New inserts a row named 'New' through
 * DBObjectAdd, then reloads the grid filtered to rows with that name. Each add or save first
 * checks a string flag on UsersPermClass.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlsHospital
{
    public partial class UcControls : DevExpress.XtraEditors.XtraUserControl
    {
        public UcControls()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Used both to load the grid and to save it, so the "Update" call in updateBtn_Click goes
        /// to the same instance that ran the last "get".
        /// </summary>
        DBClass DBObject = new DBClass();
        /// <summary>
        /// Separate instance used only for the placeholder inserts in addNewBtn_Click.
        /// </summary>
        DBClass DBObjectAdd = new DBClass();
        /// <summary>
        /// Last select built by GetData; null until GetData first runs, and left unchanged by a
        /// GetData call made while no radio button is checked.
        /// </summary>
        string Qry;
      
        private void UcControls_Load(object sender, EventArgs e)
        {
            // Setting Checked fires hotelsRadio_CheckedChanged, which loads the first table, so
            // Qry is set before the user can press Update.
            hotelsRadio.Checked= true;
        }

        /// <summary>
        /// CheckedChanged fires both on the button being cleared and on the one being checked; the
        /// Checked test makes only the newly checked button reload, so each switch queries once.
        /// </summary>
        private void hotelsRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (hotelsRadio.Checked == true)
                GetData("");

        }

        /// <summary>
        /// Same pattern as the hotels handler: reloads only when this button becomes the checked
        /// one.
        /// </summary>
        private void insCompRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (insCompRadio.Checked == true)
                GetData("");
        }
        private void travelAgRadio_CheckedChanged(object sender, System.EventArgs e)
        {
            if (travelAgRadio.Checked == true)
                GetData("");
        }
        private void locationsRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (locationsRadio.Checked == true)
                GetData("");
        }

        private void doctorsRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (doctorsRadio.Checked == true)
                GetData("");
        }

        private void medicalsRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (medicalsRadio.Checked == true)
                GetData("");
        }

        private void labRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (labRadio.Checked == true)
                GetData("");
        }

        private void priceListsRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (priceListsRadio.Checked == true)
                GetData("");
        }
        /// <summary>
        /// Last of the nine handlers; each passes an empty string, so GetData selects the whole
        /// table.
        /// </summary>
        private void nationalitiesRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (nationalitiesRadio.Checked == true)
                GetData("");
        }
        /// <summary>
        /// Saves grid edits for the table whose radio button is checked, after checking that
        /// table's permission flag. The flag must equal the string "True" exactly; any other value,
        /// including null, shows "No Permission" and saves nothing.
        /// </summary>
        private void updateBtn_Click(object sender, EventArgs e)
        {
            if (hotelsRadio.Checked == true)
            {
                if(UsersPermClass.addEditHotels == "True")
                {
                    // Qry is whatever GetData last built, so right after Add New this is the query
                    // filtered to 'New' rows rather than the full table.
                    DBObject.dataget(Qry, "Update");
                    // Shown as soon as dataget returns; nothing here inspects the outcome.
                    MessageBox.Show("Done", "Save");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Hotels");
                }
               
            }
            else if(insCompRadio.Checked == true)
            {
                if (UsersPermClass.addEditInsCOmp == "True")
                {
                    DBObject.dataget(Qry, "Update");
                    MessageBox.Show("Done", "Save");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Insurance Companies");
                }

            }
            else if(travelAgRadio.Checked == true)
            {
                if (UsersPermClass.addEditTravelAg == "True")
                {
                    DBObject.dataget(Qry, "Update");
                    MessageBox.Show("Done", "Save");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Travel Agencies");
                }

            }
            else if(locationsRadio.Checked == true)
            {
                if(UsersPermClass.addEditLocation == "True")
                {
                    DBObject.dataget(Qry, "Update");
                    MessageBox.Show("Done", "Save");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Locations");
                }
              
            }
            else if(doctorsRadio.Checked == true)
            {
                if(UsersPermClass.addEditDoctors == "True")
                {
                    DBObject.dataget(Qry, "Update");
                    MessageBox.Show("Done", "Save");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Doctors");
                }
                
            }
            else if(medicalsRadio.Checked == true)
            {
                if(UsersPermClass.addEditMedical == "True")
                {
                    DBObject.dataget(Qry, "Update");
                    MessageBox.Show("Done", "Save");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Medicals");
                }
               
            }
            else if(labRadio.Checked == true)
            {
                if(UsersPermClass.addEditLab == "True")
                {
                    DBObject.dataget(Qry, "Update");
                    MessageBox.Show("Done", "Save");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Lab");
                }
              
            }
            else if(priceListsRadio.Checked == true)
            {
                if (UsersPermClass.addEditPlist == "True")
                {
                    DBObject.dataget(Qry, "Update");
                    MessageBox.Show("Done", "Save");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Price Lists");
                }

            }
            else if (nationalitiesRadio.Checked == true)
            {
                if (UsersPermClass.addEditNationality == "True")
                {
                    DBObject.dataget(Qry, "Update");
                    MessageBox.Show("Done", "Save");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Nationalities");
                }

            }
            // Runs whether or not the save was allowed: reloads the full table and resets Qry to
            // the unfiltered select, so after saving a new row the grid leaves the 'New' filter.
            GetData("");
        }

        /// <summary>
        /// Inserts one row whose name column is the literal 'New' into the checked table, then
        /// shows only rows with that name so the user can fill in the new row and press Update.
        /// Without the permission flag it shows a message and changes nothing.
        /// </summary>
        private void addNewBtn_Click(object sender, EventArgs e)
        {
            if (hotelsRadio.Checked == true)
            {
                if (UsersPermClass.addEditHotels == "True")
                {
                    // Only the name column is supplied; every other column gets whatever the
                    // database assigns by default.
                    DBObjectAdd.saveway("Insert into Hotels (Hotel_name) Values ('New')", "", 0);
                    // Any non-empty argument picks the filtered query; if earlier 'New' rows were
                    // never renamed, they appear here too, e.g. two unrenamed adds give two rows.
                    GetData("New");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Hotels");
                }
            }
            else if (insCompRadio.Checked == true)
            {
                if (UsersPermClass.addEditInsCOmp == "True")
                {
                    DBObjectAdd.saveway("Insert into InsuranceComp (insComp_Name) Values ('New')", "", 0);
                    GetData("New");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Insurance Companies");
                }
            }
            else if (travelAgRadio.Checked == true)
            {
                if (UsersPermClass.addEditTravelAg == "True")
                {
                    DBObjectAdd.saveway("Insert into Travel_Agency (Agent_name) Values ('New')", "", 0);
                    GetData("New");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Travel Agencies");
                }
            }
            else if (locationsRadio.Checked == true)
            {
                if (UsersPermClass.addEditLocation == "True")
                {
                    DBObjectAdd.saveway("Insert into Location_Tbl (LocationName) Values ('New')", "", 0);
                    GetData("New");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Locations");
                }
            }
            else if (doctorsRadio.Checked == true)
            {
                if (UsersPermClass.addEditDoctors == "True")
                {
                    DBObjectAdd.saveway("Insert into Doctors (Doctor_name) Values ('New')", "", 0);
                    GetData("New");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Doctors");
                }
            }
            else if (medicalsRadio.Checked == true)
            {
                if (UsersPermClass.addEditMedical == "True")
                {
                    DBObjectAdd.saveway("Insert into Medical (Med_name) Values ('New')", "", 0);
                    GetData("New");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Medicals");
                }

            }
            else if (labRadio.Checked == true)
            {
                if (UsersPermClass.addEditLab == "True")
                {
                    DBObjectAdd.saveway("Insert into Lab (Lab_Name) Values ('New')", "", 0);
                    GetData("New");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Lab");
                }
            }
            else if (priceListsRadio.Checked == true)
            {
                if (UsersPermClass.addEditPlist == "True")
                {
                    DBObjectAdd.saveway("Insert into priceList (Item) Values ('New')", "", 0);
                    GetData("New");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Price Lists");
                }
            }
            else if (nationalitiesRadio.Checked == true)
            {
                if (UsersPermClass.addEditNationality == "True")
                {
                    DBObjectAdd.saveway("Insert into Nationalities (Nat) Values ('New')", "", 0);
                    GetData("New");
                }
                else
                {
                    MessageBox.Show("No Permission", "Add Edit Nationalities");
                }
            }
        }

        /// <summary>
        /// Builds the select for the checked table and rebinds the grid. An empty newIn selects
        /// every row; any other value selects only rows whose name column is 'New', e.g.
        /// GetData("New") with labRadio checked sets Qry to the Lab query filtered on Lab_Name.
        /// </summary>
        void GetData (string newIn)
        {
            // Branches follow the same order as in the two button handlers, and each pairs a table
            // with the same column its insert writes.
            if (hotelsRadio.Checked == true)
            {
                if (newIn == "")
                {
                    Qry = "Select * From Hotels";
                }
                else
                {
                    Qry = "Select * From Hotels Where Hotel_name = 'New'";
                }

            }
            else if (insCompRadio.Checked == true)
            {
                if (newIn == "")
                {
                    Qry = "Select * From InsuranceComp";
                }
                else
                {
                    Qry = "Select * From InsuranceComp Where insComp_Name = 'New'";
                }

            }
            else if (travelAgRadio.Checked == true)
            {
                if (newIn == "")
                {
                    Qry = "Select * From Travel_Agency";
                }
                else
                {
                    Qry = "Select * From Travel_Agency Where Agent_name = 'New'";
                }

            }
            else if (locationsRadio.Checked == true)
            {
                if (newIn == "")
                {
                    Qry = "Select * From Location_Tbl";
                }
                else
                {
                    Qry = "Select * From Location_Tbl Where LocationName = 'New'";
                }

            }
            else if (doctorsRadio.Checked == true)
            {
                if (newIn == "")
                {
                    Qry = "Select * From Doctors";
                }
                else
                {
                    Qry = "Select * From Doctors Where Doctor_name = 'New'";
                }

            }
            else if (medicalsRadio.Checked == true)
            {
                if (newIn == "")
                {
                    Qry = "Select * From Medical";
                }
                else
                {
                    Qry = "Select * From Medical Where Med_name = 'New'";
                }

            }
            else if (labRadio.Checked == true)
            {
                if (newIn == "")
                {
                    Qry = "Select * From Lab";
                }
                else
                {
                    Qry = "Select * From Lab Where Lab_Name = 'New'";
                }

            }
            else if (priceListsRadio.Checked == true)
            {
                if (newIn == "")
                {
                    Qry = "Select * From priceList";
                }
                else
                {
                    Qry = "Select * From priceList Where Item = 'New'";
                }

            }
            else if (nationalitiesRadio.Checked == true)
            {
                if (newIn == "")
                {
                    Qry = "Select * From Nationalities";
                }
                else
                {
                    Qry = "Select * From Nationalities Where Nat = 'New'";
                }

            }
            // Unbinding and clearing the columns before rebinding lets the view create its columns
            // from the new table, rather than keeping the columns of the table shown before.
            gridControlData.DataSource = null;
            gridViewData.Columns.Clear();
            // The "get" mode result becomes the grid's data source, so edits made in the grid stay
            // on what DBObject returned until Update is pressed.
            gridControlData.DataSource = DBObject.dataget(Qry, "get");
        }
    }
}
