/*
 * Reads, edits and compares XML settings documents addressed by bracketed tag paths such as
 * "<xml_data><setupdata><system>", and computes a byte checksum of an XML file. Xml_get_tag splits
 * a path into element names. Xml_get_Element, Xml_set_Element, Xml_get_Node and Xml_cng_Node each
 * walk the document from its first top-level node, matching one name per level among siblings and
 * then descending into the first child. TAG_set copies nodes at such paths from one document into
 * another, and Xml_set_Element_net_pass refuses to write a fixed list of network paths.
 * XmlCodePassword walks up to eight levels and shifts the character codes of text under a fixed
 * list of password paths, while the remaining methods strip or read top-level comments and fill or
 * clear empty leaves with a marker string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;


namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// All members are static and keep no fields, so each call works only on the arguments it is
    /// given and callers pass the XmlDocument to every method.
    /// </summary>
    public class PropRecCom
    {
        // チェックサム計算処理
        // s32 Xml_Checksum(	u8 *fname);			// xmlファイルからチェックサム計算をする
        public static Int32 Xml_Checksum(String fpath)
        {
            // i holds the file length in bytes, and j walks over the buffer that is read from the
            // file.
            int i, j;
            uint chksum = 0;
            byte[] buf;
            try
            {
                // The whole file is loaded into one buffer sized by its length; a missing or
                // locked file raises an exception that the catch below turns into -1.
                FileStream sysfp = new FileStream(fpath, FileMode.Open, FileAccess.ReadWrite);
                i = (int)sysfp.Length;
                buf = new byte[i];
                sysfp.Read(buf, 0, i);
                sysfp.Close();

                // Every byte except CR (0x0D) and LF (0x0A) is added, so the result is the same
                // whether lines end in CRLF or LF; for the bytes "A", CR, LF, "B" the sum is 0x41
                // + 0x42 = 131.
                for (j = 0; j < i; j++)
                {
                    byte cc = buf[j];
                    switch (cc)
                    {
                        // CODE  = 0x000D = CR	除く
                        case 0x0d: break;
                        // CODE  = 0x000A = LF	除く
                        case 0x0A: break;
                        default:
                            // chksum is unsigned and C# arithmetic is unchecked by default, so the
                            // sum wraps modulo 2^32 instead of raising an overflow error.
                            chksum += cc;
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure while opening or reading the file yields -1 instead of a checksum.
                return -1;
            }
            // The unsigned sum is reinterpreted as a signed 32-bit value, so sums of 0x80000000 or
            // more come back as negative numbers.
            return (int)chksum;
        }


        // チェックサムへタグをセット

        /* TAG_set() bcomp.cpp */
        public static void TAG_set(String ss, XmlDocument doc1, XmlDocument doc2)
        {
            // ss is a tag path, possibly with "#1" and "#2" placeholders; the node found at that
            // path in doc1 replaces the node at the same path in doc2, and a path missing from
            // doc2 leaves doc2 unchanged without any message.
            string Tag;
            XmlNode ToNode;

            // A path without "#1" is copied once, exactly as written; a "#2" in such a path stays
            // in it as literal text.
            if (ss.IndexOf("#1", 0) < 0)
            {
                // #1,#2置換が必要ないタグ
                // ★比較対象ファイルFのタグ
                ToNode = Xml_get_Node(doc1, ss);
                // The node is imported into doc2 with its whole subtree before the swap, because
                // ReplaceChild in Xml_cng_Node only accepts nodes owned by doc2; the import leaves
                // doc1 unchanged.
                if (ToNode != null)
                {
                    // ※クローンを作成
                    ToNode = doc2.ImportNode(ToNode, true);

                    // ★比較元ファイルGへ上書き
                    Xml_cng_Node(doc2, ss, ToNode);

                    Debug.WriteLine(ss);
                }
                else
                {
                    Debug.WriteLine("□タグエラー□" + ss + " が見つからない");
                }
            }
            else
            {
                // The loop builds 32 concrete paths: i runs from 0 to 31, "#1" becomes 1 while i
                // is below 16 and 2 from 16 on, and "#2" becomes i + 1, so numbering continues in
                // the second half; for i = 16 the path gets 2 and 17.
                int i = 0;
                int j;
                do
                {
                    int half = (i >= 16) ? 1 : 0;

                    Tag = ss.Replace("#1", Convert.ToString(half + 1));

                    j = i + 1;

                    Tag = Tag.Replace("#2", Convert.ToString(j));

                    // ★比較対象ファイルFのタグ
                    ToNode = Xml_get_Node(doc1, Tag);
                    // Each of the 32 paths is handled on its own, so a path missing from doc1 only
                    // writes a debug line and the loop goes on with the next number.
                    if (ToNode != null)
                    {
                        ToNode = doc2.ImportNode(ToNode, true);
                        // ★比較元ファイルGへ上書き
                        Xml_cng_Node(doc2, Tag, ToNode);

                        Debug.WriteLine(Tag);
                    }
                    else
                    {
                        Debug.WriteLine("□タグエラー□" + Tag + " が見つからない");
                    }
                    i = j;
                }
                while (i < 32);
            }

        }

        // 内容を得る
        // u8 *Xml_get_Elemennt(	XMLDocument *doc,			// xmlファイル情報
        //						u8			*tag);			// 検索タグ文字列
        public static String Xml_get_Element(XmlDocument doc, String tag)
        {
            // The walk starts at the document's first child and steps through its siblings, so a
            // leading XML declaration or comment is passed over until an element with the first
            // path name is found.
            XmlNode xNode = doc.FirstChild;
            if (xNode == null)
            {
                return null;
            }

            // タグの段数を算出 .0.1.2
            int j;
            // The empty loop counts the path's segments: j stops at the first index for which
            // Xml_get_tag finds nothing, so "<a><b><c>" gives 3; a path of 100 or more segments is
            // rejected by the check below.
            for (j = 0; (Xml_get_tag(tag, j) != null) && (j < 100); j++) ;

            if (!(j < 100))
            {
                return null;
            }

            // i is the depth to walk; it is 0 for an empty path or one without a complete "<...>"
            // pair, and that case falls through to return null.
            int i = j;

            j = 0;

            if (0 < i)
            {
                do
                {
                    String sp = Xml_get_tag(tag, j);

                    if (xNode == null)
                    {
                        break;
                    }

                    // Only element nodes whose Name matches the segment under a case-sensitive
                    // String.Compare are accepted, skipping text, comments and other names; when
                    // several siblings share the name, the first one is used.
                    while ((xNode.NodeType != XmlNodeType.Element) || (String.Compare(xNode.Name, sp) != 0))
                    {
                        xNode = xNode.NextSibling;
                        if (xNode == null)
                        {
                            // Running out of siblings at any level means the path is absent, so
                            // the result is null.
                            return null;
                        }
                    }

                    if (xNode == null)
                    {
                        break;
                    }

                    // At the last segment the matched element's InnerText is returned, which joins
                    // the text of all its descendants; for "<xml_data><setupdata>" (i = 2) this
                    // happens on the second pass.
                    if (j >= (i - 1))
                    {
                        // データを返す
                        return xNode.InnerText;
                    }
                    // Descending to FirstChild makes the next segment search among the matched
                    // element's children; an element with no children leaves xNode null, and the
                    // check at the top of the loop then ends the walk with null.
                    xNode = xNode.FirstChild;
                    j = j + 1;
                }
                while (j < i);
            }
            return null;

        }

        // 内容を設定する
        // s32 Xml_set_Elemennt(	XMLDocument *doc,			// xmlファイル情報
        //							u8			*tag,			// 検索タグ文字列
        //							u8			*data);			// 内容
        public static Int32 Xml_set_Element(XmlDocument doc, String tag, String data)
        {
            // Uses the same path walk as Xml_get_Element, returning 0 when the value was written
            // and -1 for an empty document, an empty or over-long path, or an element that is
            // absent.
            XmlNode xNode = doc.FirstChild;
            if (xNode == null)
            {
                return -1;
            }

            // タグの段数を算出 .0.1.2
            int j;
            for (j = 0; (Xml_get_tag(tag, j) != null) && (j < 100); j++) ;
            if (!(j < 100))
            {
                return -1;
            }
            int i = j;

            j = 0;
            if (0 < i)
            {
                do
                {
                    string sp = Xml_get_tag(tag, j);
                    if (xNode == null)
                    {
                        break;
                    }
                    // A failed sibling scan breaks out here instead of returning, and the null
                    // check below then leaves the do loop, so the not-found debug line is written
                    // before -1 is returned.
                    while ((xNode.NodeType != XmlNodeType.Element) || (String.Compare(xNode.Name, sp) != 0))
                    {
                        xNode = xNode.NextSibling;
                        if (xNode == null)
                        {
                            break;
                        }
                    }
                    if (xNode == null)
                    {
                        break;
                    }
                    if (j >= (i - 1))
                    {
                        // データをセットする
                        if (xNode.InnerText != data)
                        {
                            // A debug line is written only when the stored text actually changes;
                            // the value is assigned in either case.
                            Debug.WriteLine("■" + tag + " <-- " + data);
                        }
                        // Assigning InnerText replaces all of the element's children with a single
                        // text node, so setting a path that names a parent element discards its
                        // sub-elements.
                        xNode.InnerText = data;
                        return 0;
                    }
                    xNode = xNode.FirstChild;
                    j++;
                }
                while (j < i);
                // Reached after a miss at any level, including a path that goes deeper than the
                // element structure.
                Debug.WriteLine("■" + tag + "発見出来ず ");
            }
            return -1;

        }

        // xmlファイルのタグ情報を得る (全角文字対応のオペレーションが無い)
        public static XmlNode Xml_get_Node(XmlDocument doc, String tag)
        {

            // Same walk as Xml_get_Element, but it returns the matched node itself, still owned by
            // doc; a caller that inserts it into another document must import it first, as TAG_set
            // does.
            XmlNode xNode = doc.FirstChild;

            if (xNode == null)
            {
                return null;
            }

            // タグの段数を算出 .0.1.2
            int j;
            for (j = 0; (Xml_get_tag(tag, j) != null) && (j < 100); j++) ;
            if (!(j < 100))
            {
                return null;
            }

            int i = j;

            j = 0;
            if (0 < i)
            {
                do
                {
                    String sp = Xml_get_tag(tag, j);

                    if (xNode == null)
                    {
                        break;
                    }

                    while ((xNode.NodeType != XmlNodeType.Element) || (String.Compare(xNode.Name, sp) != 0))
                    {
                        xNode = xNode.NextSibling;

                        if (xNode == null)
                        {
                            return null;
                        }
                    }

                    if (xNode == null)
                    {
                        break;
                    }

                    if (j >= (i - 1))
                    {
                        // データを返す
                        return xNode;
                    }

                    xNode = xNode.FirstChild;
                    j = j + 1;
                }
                while (j < i);
            }

            return null;

        }

        // 内容を設定する (局意図を変更ないようチェック)
        //s32 Xml_set_Elemennt_net_pass(	XMLDocument *doc,			// xmlファイル情報
        //								u8			*tag,			// 検索タグ文字列
        //								u8			*data);			// 内容
        public static Int32 Xml_set_Element_net_pass(XmlDocument doc, String tag, String data)
        {
            // Paths of network settings that this method refuses to write; numbered element names
            // appear with a single "#", and the null entry ends the list for the do-while scan
            // below.
            String[] ss = {
		        "<xml_data><setupdata><communicate><nwbase><httpport>",
		        "<xml_data><setupdata><communicate><nwbase><ftpport>",
		        "<xml_data><setupdata><communicate><nwbase><cameraport><dhcpmode>",
		        "<xml_data><setupdata><communicate><nwbase><cameraport><ipadr#>",
		        "<xml_data><setupdata><communicate><nwbase><cameraport><netmask#>",
		        "<xml_data><setupdata><communicate><nwbase><cameraport><dhcpipadr#>",
		        "<xml_data><setupdata><communicate><nwbase><cameraport><dhcpnetmask#>",
		        "<xml_data><setupdata><communicate><nwbase><pcport><dhcpmode>",
		        "<xml_data><setupdata><communicate><nwbase><pcport><ipadr#>",
		        "<xml_data><setupdata><communicate><nwbase><pcport><netmask#>",
		        "<xml_data><setupdata><communicate><nwbase><pcport><gateway#>",
		        "<xml_data><setupdata><communicate><nwbase><pcport><dhcpipadr#>",
		        "<xml_data><setupdata><communicate><nwbase><pcport><dhcpnetmask#>",
		        "<xml_data><setupdata><communicate><nwbase><pcport><dhcpgateway#>",
		        "<xml_data><setupdata><communicate><nwbase><pcport><linespeed>",
		        "<xml_data><setupdata><communicate><nwbase><mainteport><ipadr#>",
		        "<xml_data><setupdata><communicate><nwbase><mainteport><netmask#>",
		        "<xml_data><setupdata><communicate><nwbase><mainteport><linespeed>",
		         null
	        };
            // Every decimal digit in the requested path becomes "#", so numbered names can match
            // the list; "<ipadr1>" becomes "<ipadr#>".
            String s = tag.Replace("0", "#");

            s = s.Replace("1", "#");
            s = s.Replace("2", "#");
            s = s.Replace("3", "#");
            s = s.Replace("4", "#");
            s = s.Replace("5", "#");
            s = s.Replace("6", "#");
            s = s.Replace("7", "#");
            s = s.Replace("8", "#");
            s = s.Replace("9", "#");

            // Collapsing "###" and then "##" turns runs of two to four digits into one "#", so
            // "<ipadr12>" becomes "<ipadr##>" and then "<ipadr#>".
            s = s.Replace("###", "#");
            s = s.Replace("##", "#");

            int i = 0;
            if (ss[0] != null)
            {
                do
                {
                    // Matching is exact on the whole normalized path, so a path naming a child or
                    // a parent of a listed element is not refused; the data value plays no part in
                    // the decision.
                    if (s == ss[i])
                    {
                        Debug.WriteLine("■" + tag + "除外対象のタグ");
                        // A refused path returns -1 without touching doc, the same code
                        // Xml_set_Element returns when a path is not found.
                        return -1;
                    }
                    i = i + 1;
                }
                while (ss[i] != null);
            }

            // Any other path is written through Xml_set_Element, which receives the path with its
            // original digits.
            return Xml_set_Element(doc, tag, data);
        }


        // xmlファイルのタグ情報を変更する
        // s32 Xml_cng_Node(	XMLDocument *doc,			// xmlファイル情報
        //						u8			*tag, 			// 検索タグ文字列
        //						XmlNode *node );			// node情報

        public static Int32 Xml_cng_Node(XmlDocument doc, String tag, XmlNode node)
        {
            // Same walk as Xml_get_Element; returns 0 after the swap and -1 for an empty document,
            // an empty or over-long path, or an absent element.
            XmlNode xNode = doc.FirstChild;
            if (xNode == null)
            {
                return -1;
            }

            // タグの段数を算出 .0.1.2
            int j;
            for (j = 0; (Xml_get_tag(tag, j) != null) && (j < 100); j++) ;
            if (!(j < 100))
            {
                return -1;
            }

            int i = j;

            j = 0;

            if (0 < i)
            {
                do
                {
                    string sp = Xml_get_tag(tag, j);
                    if (xNode == null)
                    {
                        break;
                    }
                    while ((xNode.NodeType != XmlNodeType.Element) || (String.Compare(xNode.Name, sp) != 0))
                    {
                        xNode = xNode.NextSibling;
                        if (xNode == null)
                        {
                            return -1;
                        }
                    }
                    if (xNode == null)
                    {
                        break;
                    }
                    // ReplaceChild swaps the matched element for node within its parent, which is
                    // the document itself for a one-segment path; node must belong to doc or
                    // ReplaceChild throws ArgumentException, and the old element is detached, not
                    // copied.
                    if (j >= (i - 1))
                    {
                        // データをセットする
                        xNode.ParentNode.ReplaceChild(node, xNode);

                        return 0;
                    }
                    xNode = xNode.FirstChild;
                    j = j + 1;
                }
                while (j < i);
            }
            return -1;
        }


        // Tagの内容を得る
        // u8 *Xml_get_tag(	u8 *tag,				// タグを含む文字列
        //						u32 p);					// タグ段数（0から始まり0が一番外)
        // xml関数
        public static String Xml_get_tag(String tag, Int32 p)
        {
            // 全角対応済み (パフォーマンスが悪い為、敢えて局で行っていると思われるが)
            int i;
            int i2 = 0; // Set to avoid compiler warning
            int i3;
            int len = 0;
            // i counts completed "<...>" pairs, i2 marks where the current name starts and len
            // counts its length; flg is true while a '<' is open.
            bool flg = false;

            i = 0;
            int tagLength = tag.Length;

            i3 = 0;
            // An empty string returns null at once, which the path walkers read as zero segments.
            if (0 < tagLength)
            {
                do
                {
                    if (!flg)
                    {
                        // Characters outside brackets are ignored, so "<a> <b>" still yields "a"
                        // and "b"; a second '<' seen while a bracket is open counts as part of the
                        // name.
                        if (tag[i3] == '<')
                        {
                            i2 = i3 + 1;
                            len = 0;
                            flg = true;
                        }
                    }
                    else
                    {
                        if (tag[i3] == '>')
                        {
                            // Trace "<a><bc>" with p = 1: the '>' at index 2 closes segment 0, the
                            // '<' at index 3 sets i2 = 4, and the '>' at index 6 returns
                            // Substring(4, 2) = "bc".
                            if (i == p)
                            {
                                return tag.Substring(i2, len);
                            }
                            i = i + 1;
                            flg = false;
                        }
                        // len also grows on the closing '>', but it is reset to 0 at the next '<'
                        // before it is used again.
                        len = len + 1;
                    }
                    i3 = i3 + 1;

                } while (i3 < tagLength);
            }
            // null means p is at or beyond the number of closed segments, or the last bracket is
            // never closed.
            return null;
        }



        // コメント以外を残す → クローンの作成
        // XmlDocument *Xml_sum_clr(	XmlDocument *doc );			// xmlファイル情報
        public static XmlDocument Xml_sum_clr(XmlDocument doc)
        {
            // Removes, in place, each document-level comment whose text starts with "F" and
            // returns the same document instance it was given; nested comments and the XML
            // declaration stay.
            try
            {


                XmlNodeList xNList = doc.ChildNodes;

                int chkcount = xNList.Count;

                for (int i = 0; i < chkcount; i++)
                {
                    XmlNode cNode = xNList[i];

                    switch (cNode.NodeType)
                    {
                        case XmlNodeType.Comment:
                            if (cNode.InnerText.StartsWith("F"))
                            {
                                doc.RemoveChild(cNode);
                                // ChildNodes is a live list, so removing a node shifts the later
                                // ones down; decrementing i and chkcount makes the loop read the
                                // node that moved into the current slot and stop at the new end.
                                i--;
                                chkcount--;
                            }
                            break;
                        case XmlNodeType.XmlDeclaration:
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception is passed to SaRecStdAfx3.ssFileWrite with 1 as its first
                // argument, and the document is still returned, possibly with only some of the
                // comments removed.
                SaRecStdAfx3.ssFileWrite(1, "アップロードファイルのチェックサムを外すところでエラー発生。【ND200】" + e);

            }

            return doc;
        }


        // XMLFileVersionコメントの内容を得る
        public static String get_XMLFileVersion(XmlDocument doc)
        {
            try
            {
                // Only document-level comments are examined, in order, and the first whose text
                // starts with "XMLFileVersion" is returned whole, prefix included; the text is
                // compared as stored, so a space right after "<!--" prevents a match.
                XmlNodeList xNList = doc.ChildNodes;

                int chkcount = xNList.Count;

                for (int i = 0; i < chkcount; i++)
                {
                    XmlNode cNode = xNList[i];

                    if (cNode.NodeType == XmlNodeType.Comment)
                    {
                        if (cNode.InnerText.StartsWith("XMLFileVersion"))
                        {
                            return cNode.InnerText;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SaRecStdAfx3.ssFileWrite(1, "アップロードファイルのチェックサムを外すところでエラー発生。【ND200】" + e);
            }
            // An empty string means no matching comment was found or an exception occurred.
            return "";
        }


        /// <summary>
        /// The enum values match the sw argument of XmlCodePassword and XmlExchgPassword: 1 shifts
        /// character codes up and 0 shifts them down; the wrappers below pass these numbers as
        /// literals.
        /// </summary>
        public enum ePASS_MODE { Encode = 1, Decode = 0 };

        // パスワードのコード変換を行う
        //int	XmlEncodePassword(	XmlDocument *doc );					// xmlファイル情報
        public static Int32 XmlEncodePassword(XmlDocument doc)
        {
            // Encoding changes doc in place and always returns 0.
            return XmlCodePassword(doc, 1);
        }

        // パスワードのデコード変換を行う
        //int	XmlDecodePassword(	XmlDocument *doc );					// xmlファイル情報
        public static Int32 XmlDecodePassword(XmlDocument doc)
        {
            // Decoding undoes a previous encode of the same document by shifting each code back
            // down.
            return XmlCodePassword(doc, 0);
        }

        // 再帰からオペレーションを行う
        //int	XmlCodePassword(	XmlDocument *doc,					// xmlファイル情報
        //						UInt32		sw );				// XEP_PASS_ENCODE : エンコード  XEP_PASS_DECODE : デコード
        public static Int32 XmlCodePassword(XmlDocument doc, Int32 sw)
        {
            // Eight nested loops visit the top-level nodes and their descendants down to eight
            // levels, building in tagN the bracketed path of element names from the root to that
            // level; non-element nodes add nothing to the path.
            XmlNode xNode;

            xNode = doc.FirstChild;

            // xmlDocのnode内を再帰で掘り下げる （階層はハードコードされている！）
            if (xNode != null)
            {
                XmlNode xNode1 = xNode;
                do
                {
                    string tag1 = "";
                    if (xNode1.NodeType == XmlNodeType.Element)
                    {
                        // tag1 starts empty for each top-level node and becomes, for example,
                        // "<xml_data>" for the root element.
                        tag1 = tag1 + "<" + xNode1.Name + ">";
                    }
                    if (xNode1.FirstChild != null)
                    {
                        string tag2;
                        XmlNode xNode2 = xNode1.FirstChild;
                        if (xNode2 != null)
                        {
                            do
                            {
                                tag2 = tag1;
                                if (xNode2.NodeType == XmlNodeType.Element)
                                {
                                    tag2 = tag2 + "<" + xNode2.Name + ">";
                                }
                                if (xNode2.FirstChild != null)
                                {
                                    string tag3;
                                    XmlNode xNode3 = xNode2.FirstChild;
                                    if (xNode3 != null)
                                    {
                                        do
                                        {
                                            tag3 = tag2;
                                            if (xNode3.NodeType == XmlNodeType.Element)
                                            {
                                                tag3 = tag3 + "<" + xNode3.Name + ">";
                                            }
                                            if (xNode3.FirstChild != null)
                                            {
                                                string tag4;
                                                XmlNode xNode4 = xNode3.FirstChild;
                                                if (xNode4 != null)
                                                {
                                                    do
                                                    {
                                                        tag4 = tag3;
                                                        if (xNode4.NodeType == XmlNodeType.Element)
                                                        {
                                                            tag4 = tag4 + "<" + xNode4.Name + ">";
                                                        }
                                                        if (xNode4.FirstChild != null)
                                                        {
                                                            string tag5;
                                                            XmlNode xNode5 = xNode4.FirstChild;
                                                            if (xNode5 != null)
                                                            {
                                                                do
                                                                {
                                                                    tag5 = tag4;
                                                                    if (xNode5.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        tag5 = tag5 + "<" + xNode5.Name + ">";
                                                                    }
                                                                    if (xNode5.FirstChild != null)
                                                                    {
                                                                        string tag6;
                                                                        XmlNode xNode6 = xNode5.FirstChild;
                                                                        if (xNode6 != null)
                                                                        {
                                                                            do
                                                                            {
                                                                                tag6 = tag5;
                                                                                if (xNode6.NodeType == XmlNodeType.Element)
                                                                                {
                                                                                    tag6 = tag6 + "<" + xNode6.Name + ">";
                                                                                }
                                                                                if (xNode6.FirstChild != null)
                                                                                {
                                                                                    string tag7;
                                                                                    XmlNode xNode7 = xNode6.FirstChild;
                                                                                    if (xNode7 != null)
                                                                                    {
                                                                                        do
                                                                                        {
                                                                                            tag7 = tag6;
                                                                                            if (xNode7.NodeType == XmlNodeType.Element)
                                                                                            {
                                                                                                tag7 = tag7 + "<" + xNode7.Name + ">";
                                                                                            }
                                                                                            if (xNode7.FirstChild != null)
                                                                                            {
                                                                                                string tag8;
                                                                                                XmlNode xNode8 = xNode7.FirstChild;
                                                                                                if (xNode8 != null)
                                                                                                {
                                                                                                    do
                                                                                                    {
                                                                                                        string ret;
                                                                                                        tag8 = tag7;
                                                                                                        if (xNode8.NodeType == XmlNodeType.Element)
                                                                                                        {
                                                                                                            tag8 = tag8 + "<" + xNode8.Name + ">";
                                                                                                        }
                                                                                                        // Level eight is the deepest visited: its element
                                                                                                        // nodes get a path, but their children are never
                                                                                                        // walked, so text nested deeper than eight levels is
                                                                                                        // never converted.
                                                                                                        if (xNode8.NodeType == XmlNodeType.Text)
                                                                                                        {
                                                                                                            ret = XmlExchgPassword(doc, tag8, xNode8.InnerText, sw);
                                                                                                            if (ret != null)
                                                                                                            {
                                                                                                                // A null result means the path is not a password
                                                                                                                // path, and the text node keeps its value.
                                                                                                                xNode8.InnerText = ret;
                                                                                                            }
                                                                                                        }
                                                                                                        xNode8 = xNode8.NextSibling;
                                                                                                    }
                                                                                                    while (xNode8 != null);
                                                                                                }
                                                                                            }
                                                                                            if (xNode7.NodeType == XmlNodeType.Text)
                                                                                            {
                                                                                                string ret = XmlExchgPassword(doc, tag7, xNode7.InnerText, sw);
                                                                                                if (ret != null)
                                                                                                {
                                                                                                    xNode7.InnerText = ret;
                                                                                                }
                                                                                            }
                                                                                            xNode7 = xNode7.NextSibling;
                                                                                        }
                                                                                        while (xNode7 != null);
                                                                                    }
                                                                                }
                                                                                if (xNode6.NodeType == XmlNodeType.Text)
                                                                                {
                                                                                    // A text node is checked with its parent element's
                                                                                    // path, since text adds no segment; text inside
                                                                                    // "<xml_data><setupdata><usermng><adminedit><pass>"
                                                                                    // sits at this level and is checked with tag6 equal
                                                                                    // to that path.
                                                                                    string ret = XmlExchgPassword(doc, tag6, xNode6.InnerText, sw);
                                                                                    if (ret != null)
                                                                                    {
                                                                                        xNode6.InnerText = ret;
                                                                                    }
                                                                                }
                                                                                xNode6 = xNode6.NextSibling;
                                                                            }
                                                                            while (xNode6 != null);
                                                                        }
                                                                    }
                                                                    if (xNode5.NodeType == XmlNodeType.Text)
                                                                    {
                                                                        string ret = XmlExchgPassword(doc, tag5, xNode5.InnerText, sw);
                                                                        if (ret != null)
                                                                        {
                                                                            xNode5.InnerText = ret;
                                                                        }
                                                                    }
                                                                    xNode5 = xNode5.NextSibling;
                                                                }
                                                                while (xNode5 != null);
                                                            }
                                                        }
                                                        if (xNode4.NodeType == XmlNodeType.Text)
                                                        {
                                                            string ret = XmlExchgPassword(doc, tag4, xNode4.InnerText, sw);
                                                            if (ret != null)
                                                            {
                                                                xNode4.InnerText = ret;
                                                            }
                                                        }
                                                        xNode4 = xNode4.NextSibling;
                                                    }
                                                    while (xNode4 != null);
                                                }
                                            }
                                            if (xNode3.NodeType == XmlNodeType.Text)
                                            {
                                                string ret = XmlExchgPassword(doc, tag3, xNode3.InnerText, sw);
                                                if (ret != null)
                                                {
                                                    xNode3.InnerText = ret;
                                                }
                                            }
                                            xNode3 = xNode3.NextSibling;
                                        }
                                        while (xNode3 != null);
                                    }
                                }
                                // Only XmlNodeType.Text nodes are converted at every level; CDATA
                                // sections and whitespace nodes are left as they are.
                                if (xNode2.NodeType == XmlNodeType.Text)
                                {
                                    string ret = XmlExchgPassword(doc, tag2, xNode2.InnerText, sw);
                                    if (ret != null)
                                    {
                                        xNode2.InnerText = ret;
                                    }
                                }
                                xNode2 = xNode2.NextSibling;
                            }
                            while (xNode2 != null);
                        }
                    }
                    // A top-level text node is checked with an empty path, which XmlExchgPassword
                    // rejects, so it is never changed.
                    if (xNode1.NodeType == XmlNodeType.Text)
                    {
                        string ret = XmlExchgPassword(doc, tag1, xNode1.InnerText, sw);
                        if (ret != null)
                        {
                            xNode1.InnerText = ret;
                        }
                    }
                    xNode1 = xNode1.NextSibling;
                }
                while (xNode1 != null);
            }
            // The result is 0 whether or not any value was converted.
            return 0;
        }


        //パスワード文字列再生成
        //u8 *	XmlExchgPassword(	XmlDocument *doc,					// xmlファイル情報
        //							u8			*tag,					// タグ文字列
        //							u8			*data,					// 変更対象文字列
        //							u32		sw );				// XEP_PASS_ENCODE : エンコード  XEP_PASS_DECODE : デコード
        public static string XmlExchgPassword(XmlDocument doc, String tag, String data, Int32 sw)
        {
            // A null or empty path or value returns null, which XmlCodePassword treats as no
            // change.
            if (string.IsNullOrEmpty(tag)) { return null; }
            if (string.IsNullOrEmpty(data)) { return null; }

            int i;

            // Paths whose text is converted; as in Xml_set_Element_net_pass, numbered names are
            // written with one "#" and the null entry ends the list.
            String[] ss = {
		    "<xml_data><setupdata><system><sysbase><autokeylock><pass>",				// ｶｷﾞｺｳｾｲ
		    "<xml_data><setupdata><camera><nwcamerap#><cam#><pass>",					// Ｍカメラ
		    "<xml_data><setupdata><communicate><nwddns><pass>",							// DynamicDNS
		    "<xml_data><setupdata><communicate><nwftp><pass>",							// FTPaccount
		    "<xml_data><setupdata><communicate><nwmail><passwd>",						// SnedMail1
		    "<xml_data><setupdata><usermng><adminedit><pass>",							// Admin
		    "<xml_data><setupdata><usermng><useradd#><pass>",							// Guest
		    null
	        };
            // Digits are normalized the same way as in Xml_set_Element_net_pass, so
            // "<nwcamerap1><cam12>" matches "<nwcamerap#><cam#>".
            String s = tag.Replace("0", "#");

            s = s.Replace("1", "#");
            s = s.Replace("2", "#");
            s = s.Replace("3", "#");
            s = s.Replace("4", "#");
            s = s.Replace("5", "#");
            s = s.Replace("6", "#");
            s = s.Replace("7", "#");
            s = s.Replace("8", "#");
            s = s.Replace("9", "#");

            s = s.Replace("###", "#");
            s = s.Replace("##", "#");

            i = 0;
            if (ss[0] != null)
            {
                do
                {
                    if (s == ss[i])
                    {
                        // 各文字のコードを1ずらす
                        char ww;
                        // An sw of 1 adds one to each UTF-16 code unit and any other value
                        // subtracts one, so "abc" encodes to "bcd" and decodes back; char
                        // arithmetic is unchecked, so U+FFFF wraps to U+0000 and back.
                        if (1 == sw)
                        {
                            for (int j = 0; j < data.Length; j++)
                            {
                                ww = (char)(data[j] + 0x01);
                                // Each character is replaced by Remove and then Insert at the same
                                // index, so the length never changes and j stays aligned with the
                                // string being rebuilt.
                                data = data.Remove(j, 1);
                                data = data.Insert(j, ww.ToString());
                            }
                        }
                        else
                        {
                            for (int j = 0; j < data.Length; j++)
                            {
                                ww = (char)(data[j] - 0x01);
                                data = data.Remove(j, 1);
                                data = data.Insert(j, ww.ToString());
                            }
                        }
                        // The shifted string goes back to XmlCodePassword, which stores it in the
                        // text node.
                        return data;
                    }
                    i = i + 1;
                }
                while (ss[i] != null);
            }

            // null for any path that is not in the list.
            return null;
        }

        /// <summary>
        /// Walks a node, its following siblings and, recursively, every descendant; a childless
        /// node whose InnerText is empty, such as an empty element, receives the marker text
        /// "●○◎■□◇".
        /// </summary>
        public static void ND_DEBUG_on(XmlNode xNode)
        {
            if (xNode != null)
            {
                do
                {
                    // Nodes with children are not filled themselves; only their descendants are
                    // examined.
                    if (!xNode.HasChildNodes)
                    {
                        if (xNode.InnerText.Length == 0)
                        {
                            // Setting InnerText on an empty element gives it a text child, which
                            // ND_DEBUG_of later reaches through its recursion.
                            xNode.InnerText = "●○◎■□◇";
                        }
                    }
                    else
                    {
                        ND_DEBUG_on(xNode.FirstChild);
                    }
                    xNode = xNode.NextSibling;
                }
                while (xNode != null);
            }
        }

        /// <summary>
        /// Starting from doc.FirstChild covers the whole document, since the sibling loop includes
        /// every top-level node.
        /// </summary>
        public static void ND_DEBUG_ON(XmlDocument doc)
        {
            ND_DEBUG_on(doc.FirstChild);
        }
        /// <summary>
        /// Reverses ND_DEBUG_on by emptying every childless node whose text equals the marker;
        /// after ND_DEBUG_ON the marker sits in a text child, so that text node is the one emptied,
        /// and a leaf that already held the marker beforehand is emptied as well.
        /// </summary>
        public static void ND_DEBUG_of(XmlNode xNode)
        {
            if (xNode != null)
            {
                do
                {
                    if (!xNode.HasChildNodes)
                    {
                        if (String.Compare(xNode.InnerText, "●○◎■□◇") == 0)
                        {
                            xNode.InnerText = "";
                        }
                    }
                    else
                    {
                        ND_DEBUG_of(xNode.FirstChild);
                    }
                    xNode = xNode.NextSibling;
                }
                while (xNode != null);
            }
        }

        /// <summary>
        /// Like ND_DEBUG_ON, this starts at doc.FirstChild so the sibling loop reaches every
        /// top-level node.
        /// </summary>
        public static void ND_DEBUG_OF(XmlDocument doc)
        {
            ND_DEBUG_of(doc.FirstChild);
        }
    }
}
