/*
 * Carries a failed string-table lookup: an error code handed to the AdminConsoleException base,
 * plus the property kind and value that were looked up. Only the three-argument constructor
 * records a real kind and value; every other constructor sets both to -1, which marks them as not
 * given.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// ComString 用の例外クラス
    /// </summary>
    [Serializable]
    public class ComStringException : AdminConsoleException
    {
        /// <summary>プロパティ種別</summary>
        int m_nPropKind;
        /// <summary>表示文字列</summary>
        int m_nValue;
        
        /// <summary>
        /// プロパティ種別
        /// </summary>
        public int PropKind
        {
            get { return m_nPropKind; }
        }

        /// <summary>
        /// 表示文字列
        /// </summary>
        public int ItemValue
        {
            get { return m_nValue; }
        }

        /// <summary>
        /// シリアライザ
        /// </summary>
        protected ComStringException(
            SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The kind and value are not restored here: GetObjectData writes only base state, so
            // after a serialization round trip both properties read -1.
            m_nPropKind  = -1;
            m_nValue = -1;
        }

        /// <summary>
        /// 表示メッセージと共に例外オブジェクトを作成するコンストラクタ
        /// </summary>
        /// <param name="message">表示メッセージ</param>
        /// <param name="err">発生元の例外オブジェクト</param>
        public ComStringException(string message, Exception err)
            : base(message, err)
        {
            m_nPropKind  = -1;
            m_nValue = -1;
        }

        /// <summary>
        /// 表示メッセージを指定して初期化するコンストラクタ
        /// </summary>
        /// <param name="message">表示メッセージ</param>
        public ComStringException(string message)
            : base(message)
        {
            m_nPropKind  = -1;
            m_nValue = -1;
        }

        /// <summary>
        /// プロパティIDと表示文字列を指定して初期化するコンストラクタ
        /// </summary>
        /// <param name="nErrorCode">エラーコード</param>
        /// <param name="nPropKind">プロパティ種別</param>
        /// <param name="nValue">表示文字列</param>
        public ComStringException(
            int nErrorCode, int nPropKind, int nValue)
                : base(nErrorCode)
        {
            // ComString passes 1 or 2 as nErrorCode, for an unknown kind or an unknown value,
            // together with the arguments that missed.
            m_nPropKind  = nPropKind;
            m_nValue = nValue;
        }

        /// <summary>
        /// プロパティIDを指定して初期化するコンストラクタ
        /// </summary>
        /// <param name="nErrorCode">エラーコード</param>
        public ComStringException(int nErrorCode)
            : base(nErrorCode)
        {
            m_nPropKind = -1;
            m_nValue = -1;
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ComStringException()
            : base (-1)
        {
            // The base also receives -1 as its error code, the same value used here for the unset
            // kind and value.
            m_nPropKind  = -1;
            m_nValue = -1;
        }

        /// <summary>
        /// シリアライズを行う
        /// </summary>
        /// <param name="info">シリアライズ情報を保持するオブジェクト</param>
        /// <param name="context">シリアライズストリームのコンテキスト</param>
        [SecurityPermission(SecurityAction.Demand,SerializationFormatter=true)]
        public override void GetObjectData(
                    SerializationInfo info, StreamingContext context)
        {
            // Only base state is written; m_nPropKind and m_nValue are not added to info.
            base.GetObjectData(info, context);
        }

    }
}
