/*
 * Edits users and their permissions, where each permission is a check box whose control name is
 * also a role name. On construction, AddNewRoles registers any check box name that has no role
 * yet. Save, RefreshFields, btnAddRoleGroup_Click and cbRolesGroup_SelectedIndexChanged then walk
 * tab page, group box and check box, matching Cb.Name to Role.Name. Position is an index into
 * userService.Users that drives RefreshFields and lblPosition. One instance is kept in a static
 * field, which is cleared when that form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller.Security;
using Advanced_JALDELIX.Core.Base;
using Advanced_JALDELIX.Model;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_User : BaseForm
    {

        /// <summary>
        /// Its Users list is what Position indexes. Its grid projection, from
        /// getAllUsers_For_DataGridView, feeds dgvUsers.
        /// </summary>
        private UserService userService = new UserService();
        /// <summary>
        /// Roles are looked up by name and RoleGroups by id. Save and btnAddRoleGroup_Click read
        /// .Id from the name lookup, so every permission check box needs a matching role.
        /// </summary>
        private RoleService roleService = new RoleService();


        #region Singleton Pattern
        //Needed for Singleton Pattern
        static private FRM_User frmUser = null;

        /// <summary>
        /// Creates the form lazily and attaches frmUser_FormClosed, so the next access after a
        /// close builds a new instance instead of returning the closed one.
        /// </summary>
        static public FRM_User getUsers
        {
            get
            {
                if (frmUser == null)
                {
                    frmUser = new FRM_User();
                    frmUser.FormClosed += new FormClosedEventHandler( frmUser_FormClosed );
                }

                return frmUser;
            }
        }

        static private void frmUser_FormClosed( object sender, FormClosedEventArgs e )
        {
            
                frmUser = null;
        }
        #endregion

        #region Constructor
        public FRM_User()
        {
            InitializeComponent();
            // A form built directly with new also claims the static slot when it is empty, so
            // getUsers returns it afterwards.
            if (frmUser == null)
                frmUser = this;
            // The grid is filled and the role-group combo loaded first. Then every permission box
            // is cleared, and missing roles are registered before any save can look them up by
            // name.
            DataRefresh();
            updatecbRoleGrops(); 
            ChangeAllCheckBoxs( false );
            AddNewRoles(); 
            prepareZConfiguration(); 
        }
        #endregion

        #region Events
        /// <summary>
        /// Zero-based index into userService.Users. It is shown one-based in lblPosition.
        /// </summary>
        private int Position = 0; 
        private void btnClose_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            this.Close();
        }

        private void btnNew_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            New_Fields();
        }

        private void btnSave_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            this.Cursor = Cursors.WaitCursor;
            Save();
            this.Cursor = Cursors.Default;
        }

        private void btnSaveAndNew_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            // The fields are cleared only on "success", so a failed or rejected save leaves the
            // user's input in place.
            string Result = Save();

            if ( Result == "success" )
                New_Fields();
        }

        private void btnDelete_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            // An empty Id means no record is loaded, so nothing is asked or deleted.
            if ( !string.IsNullOrEmpty( tbId.Text ) )
            {

                DialogResult Prompt = MessageBox.Show( "هل تريد حذف المستخدم بالفعل ؟"
                                                       , "تأكيد عمليه الحذف!"
                                                       , MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk );

                if ( Prompt == DialogResult.Yes ) {
                    
                    this.Cursor = Cursors.WaitCursor;

                    string result = userService.Delete( Convert.ToInt32( tbId.Text ) );
                    // Delete reports by string: "Success" refreshes the grid and clears the
                    // fields, "Failed" shows a generic error, and any other text is shown as the
                    // error message.
                    switch ( result ) {
                        case "Success":
                            MessageBox.Show( "تمت عملية الحذف بنجاح ."
                                            , "رسالة", MessageBoxButtons.OK, MessageBoxIcon.None );
                            DataRefresh();
                            New_Fields();
                            break;

                        case "Failed":
                            MessageBox.Show( "عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى ."
                                            , "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error );
                            break;

                        default:
                            MessageBox.Show( result
                                            , "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error );
                            break;
                    }
                    this.Cursor = Cursors.Default;
                }
            }

        }
        #endregion

        private void btnFirst_Click( object sender, EventArgs e )
        {
            Position = 0;
            RefreshFields( Position );
            Refresh_lblPosition();
        }

        private void btnPrevious_Click( object sender, EventArgs e )
        {
            // Stays at 0 on the first record.
            if ( Position != 0 )
                Position--;

            RefreshFields( Position );
            Refresh_lblPosition();
        }

        private void btnNext_Click( object sender, EventArgs e )
        {
            // Stays on the last index. For example, with 3 users, Position 2 stays at 2.
            if ( Position != userService.Users.Count - 1 )
                Position++;

            RefreshFields( Position );
            Refresh_lblPosition();
        }

        private void btnLast_Click( object sender, EventArgs e )
        {
            Position = userService.Users.Count - 1;
            RefreshFields( Position );
            Refresh_lblPosition();
        }

        private void dgvUsers_DoubleClick( object sender, EventArgs e )
        {
            // The grid can be filtered or sorted differently from Users, so the hidden ID cell is
            // mapped back to a Users index rather than using the row index.
            Position = userService.getUserIndex( Convert.ToInt32( dgvUsers.CurrentRow.Cells["ID"].Value ) );
            RefreshFields( Position );
            Refresh_lblPosition();
        }

        private void tbFilter_KeyUp( object sender, KeyEventArgs e )
        {
            // Matches Name with string.Contains, a case-sensitive substring test on the trimmed
            // filter, and sorts by Name. An empty filter matches every user.
            dgvUsers.DataSource = userService.getAllUsers_For_DataGridView().Where( x => x.Name.Contains( tbFilter.Text.Trim() ) )
                                            .OrderBy( x => x.Name ).ToList();
        }

        private void btnClear_Click( object sender, EventArgs e )
        {
            tbFilter.Text = "";
            // Restores the unfiltered list in the service's own order.
            dgvUsers.DataSource = userService.getAllUsers_For_DataGridView();
        }

        private void cbSelectAllRoles_CheckedChanged( object sender, EventArgs e )
        {
            ChangeAllCheckBoxs( cbSelectAllRoles.Checked );

        }

        private void btnAddRoleGroup_Click( object sender, EventArgs e )
        {
            // A name of only spaces is rejected, but the group is saved with the untrimmed text.
            if ( string.IsNullOrEmpty( tbRoleGroupName.Text.Trim() ) )
                ErrorNotification( " عفوا .. قم بإدخال اسم المجموعة", "تنبيه" );
            else {
                RoleGroup Group = new RoleGroup {
                    Name = tbRoleGroupName.Text
                };

                // Every permission box is recorded, checked or not. Value comes from
                // bool.ToString, so it is "True" or "False".
                foreach (Control TabPage in tabs.Controls ) {
                    foreach (Control GroupBox in TabPage.Controls ) {
                        foreach (Control Cb in GroupBox.Controls ) {
                            if ( Cb is CheckBox ) {
                                int id=roleService.Roles.FirstOrDefault( x => x.Name == Cb.Name).Id;
                                Group.RoleGroupDetails.Add(new RoleGroupDetail {
                                    RoleId =id,
                                    Value = ((CheckBox)Cb).Checked.ToString()
                                });
                            }
                        }
                    }
                }
                // bool.TrueString equals Checked.ToString() for a checked box, so a group with no
                // box checked is refused before saving.
                if ( !Group.RoleGroupDetails.Any( x => x.Value == bool.TrueString ) )
                    ErrorNotification( " عفوا .. قم باختيار صلاحيات لهذه المجموعة", "تنبيه" );
                else {
                    Tuple<bool,string> Result = roleService.SaveGroup( Group );
                    if ( Result.Item1 ) {
                        // Reloads the combo so the new group can be selected at once.
                        updatecbRoleGrops();
                        SuccessNotification( Result.Item2 , "حفظ مجموعة");
                    }else
                        ErrorNotification( Result.Item2, "تنبيه");

                }
            }
        }

        private void cbRolesGroup_SelectedIndexChanged( object sender, EventArgs e )
        {
            int groupId = 0;
            // Null, non-numeric and non-positive selected values are ignored, so nothing is
            // applied for them.
            if ( cbRolesGroup.SelectedValue != null && int.TryParse( cbRolesGroup.SelectedValue.ToString() ,out groupId ) && groupId > 0) {
                RoleGroup Group = roleService.RoleGroups.FirstOrDefault( x => x.Id == groupId );
                if ( Group != null ) {
                    foreach ( Control TabPage in tabs.Controls ) {
                        foreach ( Control GroupBox in TabPage.Controls ) {
                            foreach ( Control Cb in GroupBox.Controls ) {
                                // Only boxes that have a detail in the group are set, and the
                                // others keep their current state. The stored Value is parsed with
                                // Convert.ToBoolean, matching the "True"/"False" strings saved by
                                // btnAddRoleGroup_Click.
                                if ( Cb is CheckBox&& Group.RoleGroupDetails.FirstOrDefault( x => x.Role.Name == Cb.Name ) != null ) {                                     
                                        ((CheckBox)Cb).Checked = Convert.ToBoolean( Group.RoleGroupDetails.FirstOrDefault( x => x.Role.Name == Cb.Name ).Value );
                                }
                            }
                        }
                    }

                }
            }
        }

        #region Methods
        /// <summary>
        /// Returns an empty string when valid. Otherwise it returns one message per failed rule,
        /// each ending with a newline.
        /// </summary>
        private string Validate_Fields()
        {
            string ErrorText = string.Empty;

            if ( string.IsNullOrEmpty( tbName.Text.Trim() ) )
              ErrorText +=  "اسم المستخدم لا يجب أن يكون فارغا !" + Environment.NewLine;
              
            return ErrorText;
        }

        private void New_Fields()
        {
            // "0" marks an unsaved user, which Save treats as an insert.
            tbId.Text = "0";
            tbName.Text= lblPosition.Text = string.Empty;
            chIsActive.Checked = true;
            ChangeAllCheckBoxs( false );
        }

        private string Save()
        {
            string Result = "failed";

            // Any validation text stops the save, and Result stays "failed".
            if ( !string.IsNullOrEmpty( Validate_Fields() ) )
                MessageBox.Show( Validate_Fields(),
                                "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop );
            else {
                User user = new User {
                    Id = string.IsNullOrEmpty( tbId.Text.Trim() )? 0 : int.Parse( tbId.Text ),
                    EnterDate = DateTime.Now,
                    IsActive = chIsActive.Checked,
                    Password = Guid.NewGuid().ToString(), // none that anyone knows, till btnUserLogin sets one
                    UserType = "admin",
                    UserName = tbName.Text,
                };
                // Only checked boxes become UserRoles, each with Value "true". An unchecked
                // permission is stored as absent, which RefreshFields reads back as unchecked.
                foreach ( Control tabPage in tabs.Controls) {
                    foreach ( Control GroubBox in tabPage.Controls) {
                        foreach ( Control Cb in GroubBox.Controls) {
                            if (Cb is CheckBox && ((CheckBox)Cb).Checked) {
                                int roleId = roleService.Roles.FirstOrDefault( x => x.Name == Cb.Name ).Id;
                                user.UserRoles.Add(new UserRole {
                                    RoleId = roleId, UserId = user.Id, Value = "true"
                                });
                            }
                        }
                    }
                }
                
                // A positive Id updates and Id 0 inserts. Any other Id matches neither branch and
                // returns "failed". The duplicate-name check is passed the current Id on update
                // and 0 on insert.
                if ( user.Id > 0 ) {
                    if ( userService.IsUserPresent( user.UserName,user.Id ) )
                        MessageBox.Show( "اسم المستخدم موجود مسبقا .. لا يمكن تكرار البيانات", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    else {
                        Tuple<bool, string> UpdateResult = userService.Update( user );
                        if ( UpdateResult.Item1 ) {
                            Result = "success";
                            DataRefresh();
                            SuccessNotification( "لقد تم الحفظ بنجاح", "حفظ" );
                        }else {
                            Result = "error";
                            ErrorNotification( UpdateResult.Item2, "حفظ المستخدم" );
                        }
                    }
                } else if ( user.Id == 0 ) {
                    if ( userService.IsUserPresent( user.UserName, 0 ) )
                        MessageBox.Show( "اسم الوظيفه موجود مسبقا .. لا يمكن تكرار البيانات", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    else {
                        Tuple<bool, string> AddResult = userService.add( user );
                        if ( AddResult.Item1 ) {
                            // The new id from Item2 is written back, so the next Save of this
                            // record takes the update branch.
                            tbId.Text = AddResult.Item2;
                            Result = "success";
                            DataRefresh();
                            SuccessNotification( "لقد تم الحفظ بنجاح", "حفظ" );
                        } else {
                            Result = "error";
                            ErrorNotification( AddResult.Item2, "حفظ المستخدم");
                        }
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// For example, Position 0 with 5 users shows "1 / 5". An empty list shows "0 / 0".
        /// </summary>
        private void Refresh_lblPosition()
        {
            lblPosition.Text = "0 / 0";
            if ( userService.Users.Count != 0 ) {
                lblPosition.Text = ( Position + 1 ) + " / " + userService.Users.Count;
            }
        }

        /// <summary>
        /// Clears the fields first, so boxes from the previous user do not carry over. Then a box
        /// is checked when any of the user's roles has its name, whatever that role's Value holds.
        /// Index must be inside Users.
        /// </summary>
        private void RefreshFields( int Index )
        {
            New_Fields();
            tbId.Text = userService.Users[Index].Id.ToString();
            tbName.Text = userService.Users[Index].UserName;
            chIsActive.Checked = userService.Users[Index].IsActive;
            if (userService.Users[Index].UserRoles.Count>0) {
                foreach (Control tabPage in tabs.Controls ) {
                    foreach ( Control GroupBox in tabPage.Controls ) {
                        foreach ( Control Cb in GroupBox.Controls ) {
                            if ( Cb is CheckBox&&userService.Users[Index].UserRoles.FirstOrDefault( x => x.Role.Name == Cb.Name )!= null ) {
                                ((CheckBox)Cb).Checked = true;
                            }
                        }
                    }
                }
            }
        }

        private void DataRefresh()
        {
            dgvUsers.DataSource = userService.getAllUsers_For_DataGridView();
            // The grid source must expose an "ID" column. It is hidden here but still read by
            // dgvUsers_DoubleClick.
            dgvUsers.Columns["ID"].Visible = false;
        }

        private void updatecbRoleGrops()
        {
            LoadComboBox( cbRolesGroup, roleService.get_ComboBox_RoleGroups(), "اختر ...", false, null ); 
        }

        private void AddNewRoles()
        {
            // Collects every permission box whose name has no role and saves them in one SaveRoles
            // call, each typed "System.Boolean".
            List<Role> NewRoles = new List<Role>();
            foreach ( Control tabPage in tabs.Controls ) {
                foreach ( Control GroupBox in tabPage.Controls ) {
                    foreach ( Control Cb in GroupBox.Controls ) {
                        if (Cb is CheckBox && roleService.Roles.FirstOrDefault(x=>x.Name==Cb.Name)==null)
                            NewRoles.Add( new Role
                            {
                                Name = Cb.Name,
                                Datatype = "System.Boolean"
                            } );
                    }
                }
            }
            if ( NewRoles.Count > 0 )
                roleService.SaveRoles( NewRoles );
        }

        private void ChangeAllCheckBoxs(bool value)
        {
            // Uses the same three-level walk as the other methods. cbSelectAllRoles sits on the
            // form, and chIsActive sits directly on a tab page, so neither is changed.
            foreach ( Control tabPage in tabs.Controls ) {
                foreach ( Control GroupBox in tabPage.Controls ) {
                    foreach ( Control Cb in GroupBox.Controls )
                        if ( Cb is CheckBox )
                            ((CheckBox)Cb).Checked = value;
                }
            }
        }

        private void prepareZConfiguration()
        {
            // Without the "mu" configuration entry, New, Delete and Save-and-New are disabled and
            // the form opens on the user at index 0. That user must therefore exist.
            if ( !Z.Data.Core.WorkContext.LicenseAndConfigurations.Configurations.Contains( "mu" ) ) {
                btnSaveAndNew.Enabled =btnDelete.Enabled= btnNew.Enabled = false;
                RefreshFields( 0 );
            }
        }
        #endregion

        private void btnUserLogin_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            // An empty Id or Id 0 means the user has not been saved, so there is no account to set
            // a password for.
            if ( String.IsNullOrEmpty( tbId.Text.Trim() ) || Convert.ToInt32( tbId.Text.Trim() ) == 0 )
                ErrorNotification( "اختر المستخدم الذى تود تغيير كلمة المرور له ! ", "عفوا" );
            else {
                FRM_ChangeLogin loginForm = new FRM_ChangeLogin();
                // The id is handed over before Show. The form is opened non-modally, so this form
                // stays usable.
                loginForm._userId = Convert.ToInt32( tbId.Text.Trim() );
                loginForm.Show();
            }
        }


    }
}
