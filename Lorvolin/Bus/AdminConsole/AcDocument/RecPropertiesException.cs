/*
 * Exception thrown from recorder property code, carrying the failing function name, a property
 * kind number and the rejected value. There is one constructor per value type. Each stores the
 * value in its own field and puts sentinels in the others: -1 for the int, -1.0 for the float, and
 * null for the string, byte array and value type. A handler reads the property that matches the
 * type it expects. No constructor passes a message to Exception, so Message is the framework
 * default.
 */
using System;

using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 録画機プロパティクラス汎用例外
    /// </summary>
    [Serializable]
    public class RecPropertiesException : Exception
    {
        /// <summary>
        /// Set by every constructor; the constructor that takes only a function name stores -1
        /// here.
        /// </summary>
        private int m_lastPropKind;
        /// <summary>
        /// -1 doubles as the no-int marker, so a thrown int value of -1 reads the same as no int
        /// value.
        /// </summary>
        private int m_lastValueInt;
        private float m_lastValueFloat;
        private string m_lastValueString;
        /// <summary>
        /// Only the bool constructor assigns this field; after any other constructor it keeps the
        /// default false.
        /// </summary>
        private bool m_lastValueBool;
        private byte[] m_lastValueArrayByte;
        /// <summary>
        /// Holds any boxed value type, not only DateTime; a DateTime argument reaches it through
        /// the ValueType constructor.
        /// </summary>
        private ValueType m_lastValueDateTime;
        /// <summary>
        /// Set only by the Rectangle constructor; after any other constructor it keeps the default
        /// empty Rectangle.
        /// </summary>
        private System.Drawing.Rectangle m_lastValueRectangle;
        private string m_lastFunctionName;

        /// <summary>
        /// 例外が発生したプロパティを取得する
        /// </summary>
        public int LastPropKind
        {
            get { return (m_lastPropKind); }
        }

        /// <summary>
        /// 例外が発生したプロパティのint型値真偽を取得する
        /// </summary>
        public int ValueInt
        {
            get { return (m_lastValueInt); }
        }

        /// <summary>
        /// 例外が発生したプロパティのfloat型値真偽を取得する
        /// </summary>
        public float ValueFloat
        {
            get { return (m_lastValueFloat); }
        }

        /// <summary>
        /// 例外が発生したプロパティのstring型値真偽を取得する
        /// </summary>
        public string ValueString
        {
            get { return (m_lastValueString); }
        }

        /// <summary>
        /// 例外が発生したプロパティのbool型値真偽を取得する
        /// </summary>
        public bool ValueBool
        {
            get { return (m_lastValueBool); }
        }

        /// <summary>
        /// 例外が発生したプロパティのbyte[]型値真偽を取得する
        /// </summary>
        public byte[] ValueArrayByte
        {
            // Returns the array reference the thrower passed in, so later changes to that array
            // show here.
            get { return (m_lastValueArrayByte); }
        }

        /// <summary>
        /// 例外が発生したプロパティのValueType系型値真偽を取得する
        /// </summary>
        public ValueType ValueDateTime
        {
            // Returns the boxed value as stored; callers cast it or test its type, for example
            // (DateTime)ex.ValueDateTime.
            get { return (m_lastValueDateTime); }
        }

        /// <summary>
        /// 例外が発生した関数名を取得する
        /// </summary>
        public string LastFuncName
        {
            get { return (m_lastFunctionName); }
        }

        /// <summary>
        /// 録画機プロパティクラスでの汎用例外を初期化する。
        /// Rectangle型値のときは、この例外を使用すること
        /// </summary>
        /// <param name="funcName">関数名</param>
        /// <param name="propKind">プロパティ種別</param>
        public RecPropertiesException(string funcName, int propKind, System.Drawing.Rectangle value)
        {
            // A Rectangle argument binds here rather than to the ValueType overload because this
            // parameter type matches exactly.
            m_lastFunctionName = funcName;
            m_lastPropKind = propKind;
            m_lastValueDateTime = null;
            m_lastValueInt = -1;
            m_lastValueFloat = (float)-1.0;
            m_lastValueString = null;
            m_lastValueArrayByte = null;

            m_lastValueRectangle = value;
        }

        /// <summary>
        /// 録画機プロパティクラスでの汎用例外を初期化する。
        /// ValueType系型値のときは、この例外を使用すること
        /// </summary>
        /// <param name="funcName">関数名</param>
        /// <param name="propKind">プロパティ種別</param>
        public RecPropertiesException(string funcName, int propKind, ValueType value)
        {
            // Takes any struct argument that has no closer overload, boxed: a DateTime, double or
            // decimal lands here. A byte, short or char binds to the int overload instead, and a
            // long or uint binds to the float overload.
            m_lastFunctionName = funcName;
            m_lastPropKind = propKind;
            m_lastValueDateTime = value;
            m_lastValueInt = -1;
            m_lastValueFloat = (float)-1.0;
            m_lastValueString = null;
            m_lastValueArrayByte = null;
        }

        /// <summary>
        /// 録画機プロパティクラスでの汎用例外を初期化する。
        /// byte[]型値のときは、この例外を使用すること
        /// </summary>
        /// <param name="funcName">関数名</param>
        /// <param name="propKind">プロパティ種別</param>
        public RecPropertiesException(string funcName, int propKind, byte[] value)
        {
            // A bare null argument matches the string, byte[] and ValueType overloads equally and
            // won't compile; cast it to pick one.
            m_lastFunctionName = funcName;
            m_lastPropKind = propKind;
            m_lastValueArrayByte = value;
            m_lastValueInt = -1;
            m_lastValueFloat = (float)-1.0;
            m_lastValueString = null;
            m_lastValueDateTime = null;
        }

        /// <summary>
        /// 録画機プロパティクラスでの汎用例外を初期化する。
        /// bool型値のときは、この例外を使用すること
        /// </summary>
        /// <param name="funcName">関数名</param>
        /// <param name="propKind">プロパティ種別</param>
        /// <param name="value">設定値</param>
        public RecPropertiesException(string funcName, int propKind, bool value)
        {
            m_lastFunctionName = funcName;
            m_lastPropKind = propKind;
            m_lastValueBool = value;
            m_lastValueInt = -1;
            m_lastValueFloat = (float)-1.0;
            m_lastValueString = null;
            m_lastValueArrayByte = null;
            m_lastValueDateTime = null;
        }

        /// <summary>
        /// 録画機プロパティクラスでの汎用例外を初期化する。
        /// string型値を取るときは、この例外を使用すること
        /// </summary>
        /// <param name="funcName">関数名</param>
        /// <param name="propKind">プロパティ種別</param>
        /// <param name="value">指定された値</param>
        public RecPropertiesException(string funcName, int propKind, string value)
        {
            m_lastFunctionName = funcName;
            m_lastPropKind = propKind;
            m_lastValueString = value;
            m_lastValueInt = -1;
            m_lastValueFloat = (float)-1.0;
            m_lastValueArrayByte = null;
            m_lastValueDateTime = null;
        }

        /// <summary>
        /// 録画機プロパティクラスでの汎用例外を初期化する。
        /// float型値を取るときは、この例外を使用すること
        /// </summary>
        /// <param name="funcName">関数名</param>
        /// <param name="propKind">プロパティ種別</param>
        /// <param name="value">指定された値</param>
        public RecPropertiesException(string funcName, int propKind, float value)
        {
            // A float argument binds here, and so does a long or uint, because each converts
            // implicitly to float.
            m_lastFunctionName = funcName;
            m_lastPropKind = propKind;
            m_lastValueFloat = value;
            m_lastValueInt = -1;
            m_lastValueString = null;
            m_lastValueArrayByte = null;
            m_lastValueDateTime = null;
        }

        /// <summary>
        /// 録画機プロパティクラスでの汎用例外を初期化する。
        /// int型値のときは、この例外を使用すること
        /// </summary>
        /// <param name="funcName">関数名</param>
        /// <param name="propKind">プロパティ種別</param>
        /// <param name="value">指定された値</param>
        public RecPropertiesException(string funcName, int propKind, int value)
        {
            m_lastFunctionName = funcName;
            m_lastPropKind = propKind;
            m_lastValueInt = value;
            m_lastValueFloat = (float)-1.0;
            m_lastValueString = null;
            m_lastValueArrayByte = null;
            m_lastValueDateTime = null;
        }

        /// <summary>
        /// 録画機プロパティクラスでの汎用例外を初期化する。
        /// </summary>
        /// <param name="funcName">関数名</param>
        /// <param name="propKind">プロパティ種別</param>
        public RecPropertiesException(string funcName, int propKind)
        {
            // Used for a failure tied to a property but not to one value; every value field gets
            // its sentinel.
            m_lastFunctionName = funcName;
            m_lastPropKind = propKind;
            m_lastValueInt = -1;
            m_lastValueFloat = (float)-1.0;
            m_lastValueString = null;
            m_lastValueArrayByte = null;
            m_lastValueDateTime = null;
        }

        /// <summary>
        /// 録画機プロパティクラスでの汎用例外を初期化する。
        /// </summary>
        /// <param name="funcName">関数名</param>
        public RecPropertiesException(string funcName)
        {
            // Property kind -1 marks that no property is involved; only the function name is kept.
            m_lastFunctionName = funcName;
            m_lastPropKind = -1;
            m_lastValueInt = -1;
            m_lastValueFloat = (float)-1.0;
            m_lastValueString = null;
            m_lastValueArrayByte = null;
            m_lastValueDateTime = null;
        }
    }
}
