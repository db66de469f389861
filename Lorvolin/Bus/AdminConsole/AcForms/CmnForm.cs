using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// 共通フォームクラス
    /// </summary>
    public class CmnForm : Form
    {
        /// <summary>
        /// ShowErrMsg(コントロール指定あり)で使うデリゲートタイプ.
        /// </summary>
        /// <param name="messageText">メッセージ.</param>
        /// <param name="captionText">ウインドウキャプション.</param>
        /// <param name="controlObject">コントロールオブジェクト.</param>
        public delegate void ShowErrMsgDelegate4(string messageText, string captionText, Control controlObject);

        /// <summary>
        /// LocationCenterParent で使うデリゲートタイプ.
        /// </summary>
        /// <param name="owner">「CenterParent」主（フォーム）.</param>
        /// <returns>左上の座標.</returns>
        private delegate Point DelegateLocationCenterParent(Form owner);

        /// <summary>
        /// ShowMsgで使うデリゲートタイプ.
        /// </summary>
        /// <param name="messageText">メッセージ.</param>
        /// <param name="captionText">ウインドウキャプション.</param>
        /// <param name="buttons">ボタンタイプ.</param>
        /// <param name="icon">アイコンタイプ.</param>
        /// <param name="defaultButton">既定のボタンタイプ.</param>
        /// <returns>メッセージボックスで選ばれたボタンタイプ.</returns>
        public delegate DialogResult DelegateShowMsg(string messageText,
                                                     string captionText,
                                                     MessageBoxButtons buttons,
                                                     MessageBoxIcon icon,
                                                     MessageBoxDefaultButton defaultButton);

        /// <summary>
        /// ShowMsgで使うデリゲートタイプ.
        /// </summary>
        /// <param name="wordIdMsg">メッセージＩＤ.</param>
        /// <param name="wordIdCaption">ウインドウキャプションＩＤ.</param>
        /// <param name="buttons">ボタンタイプ.</param>
        /// <param name="icon">アイコンタイプ.</param>
        /// <param name="defaultButton">既定のボタンタイプ.</param>
        /// <returns>メッセージボックスで選ばれたボタンタイプ.</returns>
        public delegate DialogResult DelegateShowMsg2(int wordIdMsg,
                                                     int wordIdCaption,
                                                     MessageBoxButtons buttons,
                                                     MessageBoxIcon icon,
                                                     MessageBoxDefaultButton defaultButton);

        /// <summary>
        /// ShowMsgで使うデリゲートタイプ.
        /// </summary>
        /// <param name="messageText">メッセージ.</param>
        /// <param name="captionText">ウインドウキャプション.</param>
        /// <returns>メッセージボックスで選ばれたボタンタイプ.</returns>
        public delegate DialogResult DelegateShowMsg3(string messageText,
                                                      string captionText);

        /// <summary>
        /// ShowErrMsgで使うデリゲートタイプ.
        /// </summary>
        /// <param name="messageText">メッセージ.</param>
        /// <param name="captionText">ウインドウキャプション.</param>
        public delegate void DelegateShowErrMsg(string messageText,
                                                string captionText);

        /// <summary>
        /// ToolTipオブジェクト
        /// </summary>
        private ToolTip m_toolTip = new ToolTip();

        /// <summary>
        /// ToolTipオブジェクトへアクセスするプロパティ
        /// </summary>
        public ToolTip TipHelp
        {
            get
            {
                return m_toolTip;
            }
        }

        /// <summary>
        /// 動作中の定義： ToolTip表示テキスト
        /// </summary>
        protected Dictionary<Control, string> m_tooltipDic;

        /// <summary>
        /// 動作中のToolTip表示対象のコントロール（不要なら非表示にするために使用）
        /// </summary>
        private Control m_ShowingToolTipCtrl;

        /// <summary>
        /// 非モーダルフォークローズ通知用のイベントフラグ.
        /// </summary>
        private AutoResetEvent m_modelessEvent;

        /// <summary>
        /// 非モーダルフォークローズ通知用のイベントフラグへアクセスするプロパティ.
        /// </summary>
        public AutoResetEvent ModelessEvent
        {
            get
            {
                return m_modelessEvent;
            }

            set
            {
                m_modelessEvent = value;
            }
        }

        /// <summary>
        /// 監視タイマ.
        /// </summary>
        public System.Windows.Forms.Timer m_WatchTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// 監視タイマへアクセスするプロパティ.
        /// </summary>
        public System.Windows.Forms.Timer WatchTimer
        {
            get
            {
                return m_WatchTimer;
            }

            set
            {
                m_WatchTimer = value;
            }
        }

        /// <summary>
        /// アクティベーター： ヘルプ用タイマーを動かしたらON/トリガーが動いたらOFF
        /// </summary>
        private bool m_bActivateTimerEvent;

        /// <summary>
        /// ヘルプ用タイマー
        /// </summary>
        private System.Windows.Forms.Timer m_tiphelpTimer;

        /// <summary>
        /// FormClose済み（正常でもキャンセルでもtrue
        /// </summary>
        private bool m_bClosingForm;

        /// <summary>
        /// プロパティ：FormClose済み
        /// </summary>
        public bool IsClosingForm
        {
            get
            {
                return m_bClosingForm;
            }
        }

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public CmnForm()
        {
            // ロード時のイベントハンドラ設定.
            this.Load += new System.EventHandler(this.CmnForm_Load);

            this.MouseMove += new MouseEventHandler(OnMouseMove);
            this.FormClosing += new FormClosingEventHandler(OnFormClosing);

            // 常に親フォームの中心に表示する
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// 主に非モーダルタスク時に使用される派生Formのコールバック関数を提供するが
        /// それをココで認識させるために定義した
        /// 派生Formで必ずオーバーライトさせること
        /// </summary>
        /// <param name="nTaskType"> CmnAppEngine.TaskType を使用して下さい</param>
        /// <param name="nRet"> 処理結果コード</param>
        public virtual void TaskResultCallback(
            int nTaskType,
            int nRet)
        {
        }

        /// <summary>
        /// 非モーダルフォームのクローズ通知を待つ
        /// </summary>
        public void WaitForCloseModelessDlg()
        {
            // ワーカースレッドからの呼び出しか確認
            if (InvokeRequired)
            {
                AutoResetEvent ev = this.ModelessEvent;
                if (ev != null)
                {
                    // 呼び出し元スレッドでクローズ通知を待つ
                    ev.WaitOne();
                    ModelessEvent = null;
                }
                return;
            }

            if (this.ModelessEvent == null)
            {
                return;
            }

            // クローズ通知を待つ
            ModelessEvent.WaitOne();

            ModelessEvent = null;
        }

        /// <summary>
        /// ownerの中心に表示するための左上の座標を求める.
        /// </summary>
        /// <param name="owner">中心の基準となるフォーム.</param>
        /// <returns>左上の座標.</returns>
        protected Point LocationCenterParent(Form owner)
        {
            if (owner == null)
            {
                MessageBox.Show("Bad param. CmnForm.LocationCenterParent", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, 0);

                return new Point() ;
            }

            if (InvokeRequired)
            {
                DelegateLocationCenterParent dlcp = new DelegateLocationCenterParent(LocationCenterParent);
                return (Point)Invoke(dlcp, new object[] { owner });
            }

            Point p = new Point();

            p.X = owner.Location.X + (owner.Size.Width - Width) / 2;
            p.Y = owner.Location.Y + (owner.Size.Height - Height) / 2;

            return p;
        }

        /// <summary>
        /// ロード時のイベント処理.
        /// </summary>
        /// <param name="sender">オブジェクト.</param>
        /// <param name="e">イベントArgs.</param>
        private void CmnForm_Load(object sender, EventArgs e)
        {
            this.ApplyStandardFormProperty();
        }

        /// <summary>
        /// 標準フォームプロパティを適用する.
        /// </summary>
        protected virtual void ApplyStandardFormProperty()
        {
            //①フォント設定
            UpdateFontAll(this, AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize);

            //②[500]は当面の間固定値とする
            SetComboboxProperties(this, 500);
        }

        /// <summary>
        /// 構成するUIのフォントを修正する.
        /// </summary>
        /// <param name="anyItem">対象のコントロール</param>
        /// <param name="fontFaceName">フォント名(空なら変更しない)</param>
        /// <param name="fontSize">フォントサイズ(0以下なら変更しない)</param>
        public static void UpdateFontAll(Control anyItem, string fontFaceName, float fontSize)
        {
            //改造指示をされた場合にのみ有効にする
            //指示されない場合はデザイナーの設定を維持する

            if (string.IsNullOrEmpty(fontFaceName))
            {
                return;
            }

            if (0 >= fontSize)
            {
                return;
            }

            if (anyItem == null)
            {
                return;
            }

            //親コントロール（Form）から再帰的に全コントロールのフォントを修正する

#if true    //Form（親）を含めた全コントロールを処理する
            //無駄な処理にはみえるが、子コントロールを先に列挙してから親のフォント指定も呼び直すので正常。
            for (int i = 0, endj = anyItem.Controls.Count; i < endj; i++)
            {
                for (int j = anyItem.Controls[i].Controls.Count, endjj = j; j > 0; j--)
                {
                    UpdateFontAll(anyItem.Controls[i], fontFaceName, fontSize);
                }
                //Controls[i]自体のフォント更新
                anyItem.Controls[i].Font = new System.Drawing.Font(fontFaceName, fontSize);
            }
#endif

            //anyItem自体のフォント更新
            anyItem.Font = new System.Drawing.Font(fontFaceName, fontSize);
        }

        /// <summary>
        /// コンボボックスの、DropDownHeightが小さい場合（一件表示しかされない）に調整する
        /// 現状のOSに合わせて調整するだけであるが
        /// Formを親にしてコントロールを連鎖的に調整する
        /// </summary>
        /// <param name="anyItem">パネル等の親も指定できる.自コントロールからの呼び出しならForm.this</param>
        public void SetComboboxProperties(Control anyItem, int dropDownHeight)
        {
            if (anyItem == null)
            {
                return;
            }
            for (int i = 0, endj = anyItem.Controls.Count; i < endj; i++)
            {
                for (int j = anyItem.Controls[i].Controls.Count; j > 0; j--)
                {
                    SetComboboxProperties(anyItem.Controls[i], dropDownHeight);
                }
                //Controls[i]がコンボボックスなら調整↓
                Type t = anyItem.Controls[i].GetType();
                if ((t.Name == "ComboBox") || (t.Name == "ComboBoxExt"))
                {
                    ((ComboBox)(anyItem.Controls[i])).DropDownHeight = dropDownHeight;
                }
                else
                {
                    continue;
                }
            }

            Type te = anyItem.GetType();
            if ((te.Name == "ComboBox") || (te.Name == "ComboBoxExt"))
            {
                ((ComboBox)(anyItem)).DropDownHeight = dropDownHeight;
            }
        }

        /// <summary>
        /// 監視タイマーのイベント処理
        /// </summary>
        /// <param name="sender">オブジェクト.</param>
        /// <param name="e">イベントArgs.</param>
        public virtual void OnWatchTimerTick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 引数で渡されるパネルに同じ大きさのパネルをクローンして返す
        /// </summary>
        /// <param name="originalPanel">クローンを作りたい見本の親パネル</param>
        /// <returns>新しいパネルインスタンスとして作成されたもの（元のパネルとは別物）</returns>
        protected Panel ClonePanel(Panel originalPanel)
        {
            if (originalPanel == null)
            {
                MessageBox.Show("Bad param. CmnForm.ClonePanel", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, 0);

                return null;
            }

            Panel retPanel = new Panel();

            retPanel.Location = originalPanel.Location;
            retPanel.Size = originalPanel.Size;
            retPanel.TabIndex = originalPanel.TabIndex;
            retPanel.BackColor = originalPanel.BackColor;
            retPanel.BorderStyle = originalPanel.BorderStyle;

            return retPanel;
        }

        /// <summary>
        /// MessageBox.Show系の引数のみブラッシュアップ.
        /// </summary>
        /// <param name="messageText">メッセージ.</param>
        /// <param name="captionText">ウインドウキャプション.</param>
        /// <param name="buttons">ボタンタイプ.</param>
        /// <param name="icon">アイコンタイプ.</param>
        /// <param name="defaultButton">既定のボタンタイプ.</param>
        /// <returns>メッセージボックスで選ばれたボタンタイプ.</returns>
        public DialogResult ShowMsg(string messageText,
                                    string captionText,
                                    MessageBoxButtons buttons,
                                    MessageBoxIcon icon,
                                    MessageBoxDefaultButton defaultButton)
        {
            // デリゲートを使う必要があるか確認
            if (InvokeRequired)
            {
                DelegateShowMsg dIns =
                    new DelegateShowMsg(ShowMsg);
                return (DialogResult)Invoke(dIns,
                                            new object[] { messageText, captionText, buttons, icon, defaultButton });
            }

            return MessageBox.Show(this,
                                   messageText,
                                   captionText,
                                   buttons,
                                   icon,
                                   defaultButton,
                                   0);
        }

        /// <summary>
        /// MessageBox.Show系の引数のみブラッシュアップ.
        /// </summary>
        /// <param name="wordIdMsg">メッセージＩＤ.</param>
        /// <param name="wordIdCaption">ウインドウキャプションＩＤ.</param>
        /// <param name="buttons">ボタンタイプ.</param>
        /// <param name="icon">アイコンタイプ.</param>
        /// <param name="defaultButton">既定のボタンタイプ.</param>
        /// <returns>メッセージボックスで選ばれたボタンタイプ.</returns>
        public DialogResult ShowMsg(int wordIdMsg,
                                    int wordIdCaption,
                                    MessageBoxButtons buttons,
                                    MessageBoxIcon icon,
                                    MessageBoxDefaultButton defaultButton)
        {
            // デリゲートを使う必要があるか確認
            if (InvokeRequired)
            {
                DelegateShowMsg2 dIns =
                    new DelegateShowMsg2(ShowMsg);
                return (DialogResult)Invoke(dIns,
                                            new object[] { wordIdMsg, wordIdCaption, buttons, icon, defaultButton });
            }

            string strMessageText = AcCommon.SharedInstance.WordingCtrl.GetWord(wordIdMsg);

            string strCaptionText = AcCommon.SharedInstance.WordingCtrl.GetWord(wordIdCaption);

            return MessageBox.Show(this,
                                   strMessageText,
                                   strCaptionText,
                                   buttons,
                                   icon,
                                   defaultButton,
                                   0);
        }
        /// <summary>
        /// MessageBox.Show系の引数のみブラッシュアップ.
        /// </summary>
        /// <param name="messageText">メッセージ.</param>
        /// <param name="captionText">ウインドウキャプション.</param>
        /// <returns>メッセージボックスで選ばれたボタンタイプ.</returns>
        public DialogResult ShowMsg(
                                    string messageText,
                                    string captionText)
        {
            // デリゲートを使う必要があるか確認
            if (InvokeRequired)
            {
                DelegateShowMsg3 dIns =
                    new DelegateShowMsg3(ShowMsg);
                return (DialogResult)Invoke(dIns,
                                            new object[] { messageText, captionText });
            }

            return ShowMsg(messageText, captionText, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// エラー表示処理
        /// </summary>
        /// <param name="messageText">メッセージ.</param>
        /// <param name="captionText">ウインドウキャプション.</param>
        public void ShowErrMsg(
                                    string messageText,
                                    string captionText)
        {
            // デリゲートを使う必要があるか確認
            if (InvokeRequired)
            {
                DelegateShowErrMsg dIns =
                    new DelegateShowErrMsg(ShowErrMsg);
                Invoke(dIns,
                                            new object[] { messageText, captionText });
                return;
            }

            ShowMsg(messageText, captionText, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }

        public void ShowErrMsg(int wordIdMessage, int wordIdTitle)
        {
            ShowMsg(AcCommon.SharedInstance.WordingCtrl.GetWord(wordIdMessage), AcCommon.SharedInstance.WordingCtrl.GetWord(wordIdTitle));
        }

        /// <summary>
        /// エラー表示処理.
        /// </summary>
        /// <param name="messageText">メッセージ.</param>
        /// <param name="captionText">ウインドウキャプション.</param>
        /// <param name="controlObject">コントロールオブジェクト.</param>
        public void ShowErrMsg(string messageText,
                               string captionText,
                               Control controlObject)
        {
            // デリゲートを使う必要があるか確認
            if (InvokeRequired)
            {
                ShowErrMsgDelegate4 dIns = new ShowErrMsgDelegate4(ShowErrMsg);

                Invoke(dIns,
                       new object[] { messageText, captionText, controlObject });
                return;
            }

            //表示
            ShowMsg(messageText, captionText, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

            if (controlObject != null)
            {
                // テキストボックスならば、全選択してから、フォーカスする
                if (controlObject.GetType() == typeof(TextBox) ||
                    controlObject.GetType() == typeof(TextBoxExt))
                {
                    ((TextBox)controlObject).SelectAll();
                }

                controlObject.Focus();
            }
        }

        public void ShowErrMsg(int wordIdMessage, int wordIdTitle, Control controlObject)
        {
            ShowErrMsg(AcCommon.SharedInstance.WordingCtrl.GetWord(wordIdMessage), AcCommon.SharedInstance.WordingCtrl.GetWord(wordIdTitle), controlObject);
        }

        public static string GetWord(int wordId)
        {
            if (AcCommon.SharedInstance.WordingCtrl == null)
            {
                return string.Empty;
            }

            return AcCommon.SharedInstance.WordingCtrl.GetWord(wordId);
        }

        /// <summary>
        /// 指定コントロールにマウスポイントを合わせた場合のToolTip表示テキストを登録する
        /// </summary>
        protected void SetToolTip(Control ctrl, string strTipText)
        {
            if (m_tiphelpTimer == null)
            {
                m_tiphelpTimer = new System.Windows.Forms.Timer();

                m_tiphelpTimer.Tick += new EventHandler(OnTickTimerTipHelp);
                m_tiphelpTimer.Interval = 1000;
            }

            if (m_tooltipDic == null)
            {
                m_tooltipDic = new Dictionary<Control, string>();
            }
            if (m_tooltipDic.ContainsKey(ctrl))
            {
                m_tooltipDic[ctrl] = strTipText;
                return;
            }
            m_tooltipDic.Add(ctrl, strTipText);

            for (Control c = (Control)ctrl; (c != null) && !this.Equals(c); c = c.Parent)
            {
                c.MouseMove += new MouseEventHandler(OnMouseMove);
            }
        }

        /// <summary>
        /// SetToolTip で登録したコントロールのToolTip表示を取り消す
        /// </summary>
        protected void DeleteToolTip(Control ctrl)
        {
            if (m_tooltipDic == null)
            {
                return;
            }
            m_tooltipDic.Remove(ctrl);
            if (m_ShowingToolTipCtrl == ctrl)
            {
                m_toolTip.Hide(this);
                m_ShowingToolTipCtrl = null;
            }
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (m_tooltipDic == null)
            {
                return;
            }

            if (m_bActivateTimerEvent == true)
            {
                return;
            }

            // マウスカーソルの画面全体での座標
            Point targetPoint = Cursor.Position;

            foreach (KeyValuePair<Control, string> pair in m_tooltipDic)
            {
                Control targetCtrl = pair.Key;

                if (targetCtrl.RectangleToScreen(targetCtrl.ClientRectangle).Contains(targetPoint))
                {
                    if (m_ShowingToolTipCtrl == targetCtrl)
                    {
                        return;
                    }

                    m_ShowingToolTipCtrl = targetCtrl;

                    //ホバー表示用タイマ
                    m_bActivateTimerEvent = true;
                    m_tiphelpTimer.Start();

                    return;
                }
            }

            m_tiphelpTimer.Stop();
            m_ShowingToolTipCtrl = null;
        }

        private void OnTickTimerTipHelp(object sender, EventArgs e)
        {
            m_tiphelpTimer.Stop();

            m_toolTip.Hide(this);

            // マウスカーソルの画面全体での座標
            Point targetPoint = Cursor.Position;

            foreach (KeyValuePair<Control, string> pair in m_tooltipDic)
            {
                Control targetCtrl = pair.Key;

                if (targetCtrl.RectangleToScreen(targetCtrl.ClientRectangle).Contains(targetPoint))
                {
                    targetPoint = this.PointToClient(targetPoint);
                    targetPoint.X += 3; // カーソルに少しだけ右へずらす

                    // カーソル位置に表示する
                    m_toolTip.Show(pair.Value, this, targetPoint, 3000);
                    break;
                }
            }

            m_bActivateTimerEvent = false;
        }

        protected virtual void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            m_bClosingForm = true;
            if (m_ShowingToolTipCtrl != null)
            {
                m_toolTip.Hide(this);
            }
        }
    }
}
