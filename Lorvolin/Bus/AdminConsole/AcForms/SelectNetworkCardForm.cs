/*
 * Lists the network cards passed in, one row each with the card name and its converted address and
 * subnet mask, and lets the user pick one. Rows are added in array order and the list is not
 * sorted, so row i stands for element i, and NicNo returns that index after OK. NicNo stays -1 on
 * Cancel or close. OK is enabled only while a row is selected. A click on OK, Enter through
 * AcceptButton and a double-click on a row all go through btnOK_Click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// ネットワークカード選択画面: Network.GetNetworkCardInfo の結果を一覧にして 1 枚選ばせる。
    /// Callers read NicNo, the index into the array they passed, after an OK result.
    /// </summary>
    public class SelectNetworkCardForm : CmnForm
    {
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ListView lstVwNic;
        private System.Windows.Forms.ColumnHeader colNicName;
        private System.Windows.Forms.ColumnHeader colIpAddr;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// -1 means no card was chosen; only btnOK_Click changes it.
        /// </summary>
        private int m_nNicNo = -1;

        #region path name of word
        /// <summary>
        /// 単語要素のID
        /// </summary>
        protected enum eWordIDs
        {
            /// <summary>
            /// These values are cast to int and passed to GetWord in the constructor for the
            /// captions.
            /// </summary>
            Dummy
            , lblTitle          = 110000300
            , lblInfo           = 110000301
            , lblNicName        = 110000302
            , lblIpAddr         = 110000303
            , lblBtnOK          = 110200040
            , lblBtnCancel      = 110200041
        }
        #endregion

        /// <summary>
        /// 選択したネットワークカードの番号 (渡した配列の添字、未選択は -1)
        /// </summary>
        public int NicNo
        {
            get { return this.m_nNicNo; }
        }

        /// <param name="nicInfo">選択肢のネットワークカード</param>
        public SelectNetworkCardForm(NetworkInterfaceInfo[] nicInfo)
        {
            // InitializeComponent sets the fixed texts "OK" and "Cancel", and the GetWord calls
            // below replace them.
            InitializeComponent();

            this.Text = CmnForm.GetWord((int)eWordIDs.lblTitle);
            this.lblInfo.Text = CmnForm.GetWord((int)eWordIDs.lblInfo);
            this.colNicName.Text = CmnForm.GetWord((int)eWordIDs.lblNicName);
            this.colIpAddr.Text = CmnForm.GetWord((int)eWordIDs.lblIpAddr);
            this.btnOK.Text = CmnForm.GetWord((int)eWordIDs.lblBtnOK);
            this.btnCancel.Text = CmnForm.GetWord((int)eWordIDs.lblBtnCancel);

            if (null != nicInfo)
            {
                foreach (NetworkInterfaceInfo nic in nicInfo)
                {
                    ListViewItem item = new ListViewItem(nic.NicName);
                    // The second column joins the converted IPv4 address and the converted subnet
                    // mask with a slash.
                    item.SubItems.Add(ConvertIp.ToString(nic.IPv4Address) + "/" + ConvertIp.ToPrefix(nic.SubnetMask));
                    this.lstVwNic.Items.Add(item);
                }
            }
            // The first card starts selected, so OK can be pressed at once.
            if (0 < this.lstVwNic.Items.Count)
            {
                this.lstVwNic.Items[0].Selected = true;
            }
            // With a null or empty array, OK stays disabled and NicNo stays -1.
            this.btnOK.Enabled = (0 < this.lstVwNic.Items.Count);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // This guard is needed because the double-click handler calls this method directly,
            // not through the enabled button.
            if (0 == this.lstVwNic.SelectedIndices.Count)
            {
                return;
            }
            // MultiSelect is false, so there is at most one selected index, and it equals the
            // array position of the chosen card.
            this.m_nNicNo = this.lstVwNic.SelectedIndices[0];
            // Setting DialogResult on a modal form closes it and returns OK from ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is the CancelButton, so Esc ends the dialog the same way.
            this.DialogResult = DialogResult.Cancel;
        }

        private void lstVwNic_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnOK.Enabled = (0 < this.lstVwNic.SelectedIndices.Count);
        }

        private void lstVwNic_DoubleClick(object sender, EventArgs e)
        {
            // This reuses the OK path, so a double-click on a row behaves like selecting it and
            // pressing OK.
            btnOK_Click(sender, e);
        }

        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.lstVwNic = new System.Windows.Forms.ListView();
            this.colNicName = new System.Windows.Forms.ColumnHeader();
            this.colIpAddr = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoEllipsis = true;
            this.lblInfo.ForeColor = System.Drawing.Color.White;
            this.lblInfo.Location = new System.Drawing.Point(8, 8);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(384, 36);
            this.lblInfo.TabIndex = 0;
            // 
            // lstVwNic
            // 
            this.lstVwNic.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colNicName, this.colIpAddr });
            this.lstVwNic.FullRowSelect = true;
            this.lstVwNic.HideSelection = false;
            this.lstVwNic.Location = new System.Drawing.Point(8, 48);
            this.lstVwNic.MultiSelect = false;
            this.lstVwNic.Name = "lstVwNic";
            this.lstVwNic.Size = new System.Drawing.Size(384, 140);
            this.lstVwNic.TabIndex = 1;
            this.lstVwNic.UseCompatibleStateImageBehavior = false;
            this.lstVwNic.View = System.Windows.Forms.View.Details;
            this.lstVwNic.SelectedIndexChanged += new System.EventHandler(this.lstVwNic_SelectedIndexChanged);
            this.lstVwNic.DoubleClick += new System.EventHandler(this.lstVwNic_DoubleClick);
            this.colNicName.Width = 200;
            this.colIpAddr.Width = 170;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(236, 196);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(317, 196);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SelectNetworkCardForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(26)))), ((int)(((byte)(31)))));
            this.ClientSize = new System.Drawing.Size(400, 228);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lstVwNic);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectNetworkCardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
