using System;
using System.Collections.Generic;
using System.Drawing;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// Describes one device setting: its value kind, the length limits and characters allowed for
    /// text, or a rectangle for coordinate settings.
    /// </summary>
    public class DevicePropertyAttribute
    {
        /// <summary>
        /// プロパティの属性名。
        /// </summary>
        public enum Attributes
        {
            /// <summary>
            /// 整数。
            /// </summary>
            Int = 0,   /* "Int" */

            /// <summary>
            /// 真偽値。
            /// </summary>
            Bool = 1,    /* "Bool" */

            /// <summary>
            /// 文字列。
            /// </summary>
            String = 2,    /* "String" */

            /// <summary>
            /// 整数範囲。
            /// </summary>
            IntRange = 3,    /* "IntRange" */

            /// <summary>
            /// 整数配列。
            /// </summary>
            IntArray = 4,    /* "IntArray" */

            /// <summary>
            /// 真偽配列。
            /// </summary>
            BoolArray = 5,    /* "BoolArray" */

            /// <summary>
            /// 文字配列。
            /// </summary>
            StringArray = 6,    /* "StringArray" */

            /// <summary>
            /// クラスリスト
            /// </summary>
            ClassArray = 7, /* "ClassArray" */

            /// <summary>
            /// IPアドレスクラス型。
            /// </summary>
            ClassIPAddress = 8,    /* "ClassIPAddress" */

            /// <summary>
            /// ユーザアカウント。
            /// </summary>
            ClassRegistUserInfo = 9,    /* "ClassRegistUserInfo" */

            /// <summary>
            /// モーションディテクション
            /// </summary>
            ClassVmdArea = 10,   /* "ClassVmdArea" */

            /// <summary>
            /// 連想配列
            /// </summary>
            Dictionary = 11,     /* "Dictionary" */

            /// <summary>
            /// 日付
            /// </summary>
            DateTime = 12        /* "DateTime" */
        }

        /// <summary>
        /// 属性値に対して有効な文字条件を示す。
        /// </summary>
        public enum CharTypes
        {

            /// <summary>
            /// ダミー
            /// </summary>
            Dummy = 0,
            /// <summary>
            /// 文字のみ
            /// </summary>
            Alpha = 1,
            /// <summary>
            /// 数値のみ
            /// </summary>
            Numeric = 2,
            /// <summary>
            /// 英数字
            /// </summary>
            Alphanumeric = 3,
            /// <summary>
            /// 半角カナ文字
            /// </summary>
            KanaHalf = 4,
            /// <summary>
            /// 漢字
            /// </summary>
            Kanji = 8,
            /// <summary>
            /// 指定無し
            /// </summary>
            Any = 15,
        }

        private Attributes m_attribute;
        private int m_minLength;
        private int m_maxLength;
        private Point m_posTopLeft;
        private Point m_posBottomRight;
        private CharTypes m_validCharType;
        private string m_validSpecialChars;

        /// <summary>
        /// プロパティの属性名を取得する。
        /// </summary>
        public Attributes Attribute
        {
            get { return m_attribute; }
        }

        /// <summary>
        /// 属性値に対して有効な最小文字数を取得する。
        /// </summary>
        public int MinimumLength
        {
            get { return m_minLength; }
        }

        /// <summary>
        /// 属性値に対して有効な最大文字数を取得する。
        /// </summary>
        public int MaximumLength
        {
            get { return m_maxLength; }
        }

        /// <summary>
        /// 属性が、座標の場合の左上の座標を取得する。
        /// </summary>
        public Point PosTopLeft
        {
            get { return m_posTopLeft; }
        }

        /// <summary>
        /// 属性が、座標の場合の右下の座標を取得する。
        /// </summary>
        public Point PosBottomRight { get { return m_posBottomRight; } }

        /// <summary>
        /// 属性値に対して有効な文字条件を取得する。
        /// </summary>
        public CharTypes ValidCharType { get { return m_validCharType; } }

        /// <summary>
        /// 属性値に対して有効な特殊値（例：_）を取得する。
        /// </summary>
        public string ValidSpecialChars { get { return m_validSpecialChars; } }
        /// <summary>
        /// 属性が、座標の場合は、DevicePropertyAttribute(Attributes, Point, Point)を使用。
        /// </summary>
        public DevicePropertyAttribute(Attributes attribute, int minLength, int maxLength, CharTypes charType, string validSpecialChars)
        {
            // Non-coordinate form: both corners are fixed at (0, 0), so PosTopLeft and
            // PosBottomRight carry no meaning here.
            m_attribute = attribute;
            m_posTopLeft = new Point(0, 0);
            m_posBottomRight = new Point(0, 0);
            m_minLength = minLength;
            m_maxLength = maxLength;
            m_validCharType = charType;
            m_validSpecialChars = validSpecialChars;
        }


        /// <summary>
        /// 属性が、座標の場合は、DevicePropertyAttribute(Attributes, Point, Point)を使用します。
        /// </summary>
        public DevicePropertyAttribute(Attributes attribute, Point posTopLeft, Point posBottomRight)
        {
            // Coordinate form: length limits become 0, any character type is allowed and the
            // special-character list is empty.
            this.m_attribute = attribute;
            this.m_posTopLeft = posTopLeft;
            this.m_posBottomRight = posBottomRight;

            this.m_minLength = 0;
            this.m_maxLength = 0;
            this.m_validCharType = DevicePropertyAttribute.CharTypes.Any;
            this.m_validSpecialChars = string.Empty;
        }

        public DevicePropertyAttribute(Attributes attribute)
        {
            // Only the kind is set; lengths stay 0, the corners stay at (0, 0), ValidCharType is
            // Dummy (0) and ValidSpecialChars is null, unlike the empty string the coordinate
            // constructor sets.
            this.m_attribute = attribute;
        }
    }
}
