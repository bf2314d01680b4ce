/*
 * Builds a SQL condition fragment for the operation log from the dialog's controls and stores it
 * in sqlFilter. Opening the user, host or IP drop-down asks the server through NetAccesser for
 * candidate values and fills that list once, putting its "all" entry first. Confirming reads each
 * control in turn, asks the server for a user's guid when one user is chosen, appends one clause
 * per active condition, and sets DialogResult to OK. Cancelling, or closing from the title bar,
 * sets Cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ixtarix.Common.Win;
using Ixtarix.RCP.NET;
using Ixtarix.Common;


namespace ERP.Win.OptComputerLog
{
    public partial class frmOptFilter : FormBase
    {        
        /// <summary>
        /// Replaced with a new instance on each server call, so it only ever holds the connection
        /// from the most recent call.
        /// </summary>
        private NetAccesser accesser;
        /// <summary>
        /// Every clause added to it begins with " and ". It stays empty when every control is left
        /// at its "all" choice.
        /// </summary>
        public string sqlFilter=string.Empty;
        /// <summary>
        /// Shared by all three drop-down handlers. Each successful call overwrites it, and only
        /// Tables[0] is read.
        /// </summary>
        private DataSet dsFilterMember = new DataSet();        

        public frmOptFilter()
        {
            InitializeComponent();

            // Handlers are wired after InitializeComponent, because the controls they attach to
            // must already exist.
            this.Load += new EventHandler(frmOptFilter_Load);
            this.btnConfirm.Click += new EventHandler(btnConfirm_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.FormClosing += new FormClosingEventHandler(frmOptFilter_FormClosing);
            this.combxUsers.DropDown += new EventHandler(combxUsers_DropDown);
            this.combxHostName.DropDown += new EventHandler(combxHostName_DropDown);
            this.combxIpAddr.DropDown += new EventHandler(combxIpAddr_DropDown);
        }

        private void frmOptFilter_Load(object sender, EventArgs e)
        {
            this.combxOptState.Items.Add("所有数据");
            this.combxOptState.Items.Add("开始");
            this.combxOptState.Items.Add("取消");
            this.combxOptState.Items.Add("完成");
            this.combxOptState.Items.Add("失败");
            this.combxOptState.Items.Add("操作记录");
            this.combxOptState.Items.Add("登录");
            this.combxOptState.Text = "所有数据";
        }

        private void combxIpAddr_DropDown(object sender, EventArgs e)
        {
            // Runs every time the list is opened, even after the list has been filled, because the
            // Items.Count check comes only after the call.
            accesser = new NetAccesser(this.FacadeURL, base.LinkType);
            object result = accesser.DoPostBack("OptComputerLog", PublicString.UserGuid, "GetFilterData", "IPAddress");
            // On failure the list is left as it is, and a message is shown only when an Error
            // object is present.
            if (accesser.HasError || result == null)
            {
                if (accesser.Error != null)
                {
                    this.ShowMessage(accesser.Error.Message);
                }
            }
            else
            {
                dsFilterMember = result as DataSet;
                // Filling only an empty list keeps repeated opens from adding duplicates. The
                // designer gives the box text but no items, so the first successful open adds
                // "所有IP地址" and then the rows.
                if(combxIpAddr.Items.Count==0)
                {
                    combxIpAddr.Items.Add("所有IP地址");
                    foreach(DataRow r in dsFilterMember.Tables[0].Rows)
                    {
                        // Empty values are skipped, so they never appear as choices.
                        if(r["IPAddress"].ToString()!=string.Empty)
                        {
                            combxIpAddr.Items.Add(r["IPAddress"].ToString());
                        }
                    }
                }                
            }
        }

        private void combxHostName_DropDown(object sender, EventArgs e)
        {
            accesser = new NetAccesser(this.FacadeURL, base.LinkType);
            object result = accesser.DoPostBack("OptComputerLog", PublicString.UserGuid, "GetFilterData", "MachineName");
            if (accesser.HasError || result == null)
            {
                if (accesser.Error != null)
                {
                    this.ShowMessage(accesser.Error.Message);
                }
            }
            else
            {
                dsFilterMember = result as DataSet;
                if (combxHostName.Items.Count == 0)
                {
                    combxHostName.Items.Add("所有主机");
                    foreach (DataRow r in dsFilterMember.Tables[0].Rows)
                    {
                        if (r["MachineName"].ToString() != string.Empty)
                        {
                            combxHostName.Items.Add(r["MachineName"].ToString());
                        }
                    }
                }
            }
        }

        private void combxUsers_DropDown(object sender, EventArgs e)
        {
            accesser = new NetAccesser(this.FacadeURL, base.LinkType);
            // Uses a different server operation with an empty argument, and reads names from the
            // userName column.
            object result = accesser.DoPostBack("OptComputerLog", PublicString.UserGuid, "GetAllUser", "");
            if (accesser.HasError || result == null)
            {
                if (accesser.Error != null)
                {
                    this.ShowMessage(accesser.Error.Message);
                }
            }
            else
            {
                dsFilterMember = result as DataSet;
                if (combxUsers.Items.Count == 0)
                {
                    combxUsers.Items.Add("全部用户");
                    foreach (DataRow r in dsFilterMember.Tables[0].Rows)
                    {
                        if (r["userName"].ToString() != string.Empty)
                        {
                            combxUsers.Items.Add(r["userName"].ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closing from the title bar counts as UserClosing, so the caller sees Cancel rather than
        /// the default result.
        /// </summary>
        void frmOptFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        void btnConfirm_Click(object sender, EventArgs e)
        {
            // Reset first, so pressing confirm again does not pile a second set of clauses onto
            // the first.
            sqlFilter = string.Empty;
            //过滤条件为 用户名称
            if (combxUsers.Text!="全部用户")//如果不是全部用户 根据用户guid过滤
            {
                accesser = new NetAccesser(this.FacadeURL, base.LinkType);
                // The chosen user name is turned into a guid on the server. If that fails, the
                // method returns with sqlFilter empty and the dialog stays open.
                object result = accesser.DoPostBack("OptComputerLog", PublicString.UserGuid, "GetUserGuid", combxUsers.Text);
                if (accesser.HasError || result == null)
                {
                    if (accesser.Error != null)
                    {
                        this.ShowMessage(accesser.Error.Message);
                    }
                    return;
                }
                else
                {
                    string userGuid = result.ToString();
                    // Doubling single quotes keeps a value such as a'b inside the literal as
                    // 'a''b'. The same is done for the host and IP values.
                    sqlFilter = " and OperatorGuid='"+userGuid.Replace("'", "''")+"' ";
                }
                
            }
            //过滤条件为 操作状态
            if(combxOptState.Text!="所有数据")//如果不是所有数据，根据操作类型过滤
            {
                int OperationState = 0;
                // Because the box only offers the listed items, the default branch is not reached
                // through the UI. If it were, the value would stay 0, the same as "开始".
                switch(combxOptState.Text)
                {
                    case "开始":
                        OperationState = 0;
                        break;
                    case "取消":
                        OperationState = 1;
                        break;
                    case "完成":
                        OperationState = 2;
                        break;
                    case "失败":
                        OperationState = 3;
                        break;
                    case "操作记录":
                        OperationState = 4;
                        break;
                    case "登录":
                        OperationState = 8;
                        break;
                    default:
                        break;
                }
                // The 登录 choice matches both 8 and 9, so it yields "(Statement=8 or Statement=9)"
                // instead of a single equality.
                if (OperationState == 8)//如果是登录等信息，根据statement==8||9过滤
                {
                    sqlFilter += " and (Statement=8 or Statement=9)";
                }
                else
                {
                     sqlFilter+=" and Statement="+OperationState;
                }

            }
            //过滤条件为 主机名称
            if (combxHostName.Text != "所有主机")//如果不是所有主机，查询该主机产生的日志记录
            {
                sqlFilter += " and MachineName='" + combxHostName.Text.Replace("'", "''") + "'";
            }
            //过滤条件为 IP地址
            if (combxIpAddr.Text != "所有IP地址")//如果不是所有IP地址,查询该IP地址产生的日志记录
            {
                sqlFilter += " and IPAddress='" + combxIpAddr.Text.Replace("'", "''") +"'";
            }
            //过滤条件为 起止时间
            if (rbtnTimeBetween.Checked)//如果从某段时间开始记录查询
            {
                // Chooses the date syntax by database type. Oracle needs to_date, while other
                // databases get plain string literals.
                if(PublicString.OperatorInfo.DBType.ToLower()=="oracle")
                {
                    // The start value comes from the picker's text, which is in yyyy-MM-dd because
                    // of its CustomFormat. The end date is moved one day later and compared with
                    // <, so every time on the chosen end day D is included.
                    sqlFilter += string.Format(" and OptDate>to_date('{0}','YYYY-MM-DD') and OptDate<to_date('{1}','YYYY-MM-DD')", dtpikStartTime.Text, dtpikEndTime.Value.AddDays(1).ToString("yyyy-MM-dd"));
                }
                else
                {
                    sqlFilter += " and OptDate>'" + dtpikStartTime.Text + "' and OptDate<'" + dtpikEndTime.Value.AddDays(1).ToString("yyyy-MM-dd") + "'";
                }
                
            }

            // DialogResult is set only after every clause has been appended, so a caller that sees
            // OK gets the complete sqlFilter.
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }
    }
}
