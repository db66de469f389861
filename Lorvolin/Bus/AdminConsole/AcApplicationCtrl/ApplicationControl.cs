/*
 * Turns device registration records into a keyed request table and posts license activation
 * requests over HTTPS, stopping at the first failure. CreateRequestDataTable rebuilds
 * m_RequestData from the device list. LicenseEntry sends each request string in order and passes
 * that same table by reference to AnalyzeKmsRes with each successful response. Both methods report
 * failure through return values rather than exceptions.
 */
using System;
using System.Net.Security;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcApplicationCtrl;


namespace Lorvolin.Bus.AdminConsole.AcApplicationCtrl
{
	public partial class ApplicationControl
	{
		// 最大同時送信数
		protected static int RequestCountMax = 100;
		// CGIパラメータ(mpr_id_から始まる文字列)
		protected static string MPR_ID_SERIALNUMBER = "mpr_id_";
		// CGIパラメータ(activation_key_から始まる文字列)
		protected static string AK_NO_SERIALNUMBER = "activation_key_";
		// result_codeから始まる文字列
		protected static string RESULT_CODE = "result_code=";
		// regist_keyから始まる文字列
		protected static string REG_KEY = "regist_key=";

		// FACEの文字列
		public static string FACE_STRING = "face";
		// FACEの文字列(汎用ライセンスキー(3000), 期限付き再生ライセンスキー(3002))
		public static string FACE_CODE_1 = "3000";
		public static string FACE_CODE_2 = "3002";
		// FACE_IVMDの文字列
		public static string FACE_IVMD_STRING = "ivmd";
		// FACE_IVMDの文字列(汎用ライセンスキー(3001), 期限付き再生ライセンスキー(3003))
		public static string FACE_IVMD_CODE_1 = "3001";
		public static string FACE_IVMD_CODE_2 = "3003";

        /// <summary>
        /// 状態
        /// </summary>
        public enum eState
        {
            Idle = -1,	// 準備中
            Ok   = 0,	// 準備OK
            Err  = 1,	// エラー
        };

        /// <summary>
        /// 結果コード
        /// </summary>
        public enum eResult
        {
            // KMSライセンス認証要求
            Idle = -1,		// 不動作状態
            Ok   =  0,		// 正常
        };

		// 要求データリスト
		protected Dictionary<string, List<RequestInfo>> m_RequestData;
		/// <summary>
		/// Exposes the request table directly, and the setter can replace it, so whatever is
		/// assigned here is what LicenseEntry later passes to AnalyzeKmsRes.
		/// </summary>
		public Dictionary<string, List<RequestInfo>> RequestData
		{
			get { return m_RequestData; }
			set { m_RequestData = value; }
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ApplicationControl()
		{
		}

		/// <summary>
		/// ライセンス認証要求申請(プロパティ設定用)
		/// </summary>
		/// <param name="strUrl">送信先URL</param>
		/// <param name="reqList">要求パラメータリスト</param>
		/// <returns>結果コード</returns>
		public Int32 LicenseEntry(string strUrl, List<string> reqList)
		{
			int ret;
			int count;
			int cgiRes;
			int status;
			string buf;
			ProtocolHttp httpProtocol;
			int mprPos;

			if (reqList == null)
			{
                // A null request list fails at once with a console-software error code, and no
                // HTTP object is created.
                return DeviceDataInfo.MakeDllRetCode((int)DeviceDataInfo.OBJ_TYPE.OB_ConsoleSoftware,(int)(DeviceDataInfo.APP_ERR.LicenseDllErr));
            }

			buf = null;
			mprPos = -1;
			httpProtocol = new ProtocolHttp();
			// Send and receive timeouts are in milliseconds, so each is 60 seconds.
			httpProtocol.TimeoutSend = 60000;
			httpProtocol.TimeoutRecv = 60000;
			httpProtocol.UserName = "wprv";
			httpProtocol.Password = "YOUR_PASSWORD";
			httpProtocol.RetryCnt = 1;				// リトライ1回(オリジン無しの時は、1回まで、それ以外は、0回)
			httpProtocol.RetryInterval = 60000;		// リトライ間隔1分

			count = 0;
			// An empty list skips the loop and falls through to the success return.
			if (count < reqList.Count)
			{
				do
				{
					// KMSにライセンス認証要求を送信して応答を得る
					cgiRes = httpProtocol.HttpsPost(strUrl, String.Empty, reqList[count], ref mprPos, ref buf);

                    if (httpProtocol.IsSuccess(cgiRes))
                    {
                        /* 応答からMPR_ID,AK_NO抜き出し */
                        ret = AnalyzeKmsRes(buf, ref m_RequestData);

                        // count advances only after a response is both received and parsed
                        // successfully, so the first parse error abandons all remaining requests.
                        if (DeviceDataInfo.IsSuccess(ret))
                        {
                            count++;
                        }
                        else
                        {
                            return ret;
                        }
                    }
                    else
                    {
                        /* ログ出力、HTTPレスポンスコードが400系,500系以外ならシステムエラー */
						Object []logP = {strUrl, "", reqList[count], mprPos, buf,  httpProtocol.LastOsError};
                        SharedInstance.AppLog.Write(string.Format("CGI Err: Uri:{0:s} cgi:{1:s} cgiParm:{2:s} httpState:{3:d} httpRes:{4:s} .NetErrText{5:s}", logP));
                        // Integer division keeps the hundreds digit. For example, 404 gives 4 and
                        // 503 gives 5, while 302 gives 3 and is reported as a system error
                        // instead.
                        status = (int)(cgiRes / 100);
                        if ((4 != status)&&(5 != status))
                        {
                            return DeviceDataInfo.MakeDllRetCode((int)DeviceDataInfo.OBJ_TYPE.OB_KmsPreLicense, (int)DeviceDataInfo.APP_ERR.KmsPreLicenseErrSyst);
                        }
                        // For 4xx and 5xx failures, the raw HTTP-level code is packed into the
                        // returned value, so callers can tell one response status from another.
                        return DeviceDataInfo.MakeDllRetCode((int)DeviceDataInfo.OBJ_TYPE.OB_KmsPreLicense, cgiRes);
                    }
				}
                while (count < reqList.Count);
            }
            // 終了(正常)
            return DeviceDataInfo.MakeDllRetCode(DeviceDataInfo.RETCODE_SUCCESS, 0);
        }

        /// <summary>
        /// テーブルの作成
        /// </summary>
        /// <param name="dataList">コントローラ登録情報リスト</param>
        /// <returns>結果</returns>
        public bool CreateRequestDataTable(List<DeviceDataInfo> dataList)
        {
            // 正常
            bool ret = true;

            if (dataList == null)
            {
                return false;
            }

            // Each call discards any earlier table, so entries from a previous device list do not
            // survive.
            m_RequestData = new Dictionary<string, List<RequestInfo>>();

            int dataListCount = 1;
            foreach (DeviceDataInfo data in dataList)
            {
                // ret is still true at this point, so only records whose CheckState is true are
                // considered.
                if (data.CheckState == ret)
                {
                    List<RequestInfo> request = new List<RequestInfo>();
                    RequestInfo datum;

                    String akNo = data.AkNo;
                    string regNo = data.RegId;
                    string mpr = data.MprId;

                    if (!string.IsNullOrEmpty(akNo) && !string.IsNullOrEmpty(regNo) && !string.IsNullOrEmpty(mpr))
                    {
                        // The counter rises only when a record is actually added, so keys stay
                        // contiguous. The first three valid records get 001, 002 and 003 even if
                        // invalid records sit between them, and a count past 999 gives a longer
                        // key such as 1000.
                        string key = string.Format("{0:D3}", dataListCount);
                        string subkey = string.Format("{0:D3}", 1);
                        datum = new RequestInfo();

                        datum.DeviceNumber = data.Number;
                        datum.State = (int)RequestInfo.eState.Idle;
                        datum.SerialNumber = key + "_" + subkey;
                        datum.MprID = mpr;
                        datum.ActivationKey = akNo;
                        datum.RegistrationID = regNo;
                        datum.Result = (int)RequestInfo.eResult.Idle;
                        request.Add(datum);

                        // Each key maps to a one-element list whose sub-key is always 001, giving
                        // serial numbers like 001_001.
                        m_RequestData.Add(key, request);

                        dataListCount++;
                    }
                }

            }
            // True is returned even when no record qualified and the table is empty.
            return true;
         }
     }
}
