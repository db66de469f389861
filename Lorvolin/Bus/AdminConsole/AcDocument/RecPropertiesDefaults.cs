/*
 * Supplies RecProperties with the base behaviour of its per-item check, set, erase and empty-test
 * functions, which model classes override. A check matches a value either against the item's
 * option list, through CheckOption or through CheckingOpt for a list already fetched, or against
 * the item's text property, through ChkStrings, which bounds only the string length. Structured
 * values such as addresses, dates and tables are rejected as not provided. Setters store the value
 * in a field through a narrowing cast and report 0, or report 49 and store nothing. Table erasers
 * and empty tests report ERR_DI_DATA_NO_EXISTENT.
 */
using System.Drawing;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// レコーダプロパティ基底の既定の関数です(関数テーブルが名を挙げ、機種クラスが上書きする)。
    /// </summary>
    public partial class RecProperties
    {
        /// <summary>
        /// 取得したオプションに value があるかをチェックします(CheckOption と新項目のチェック関数から)。
        /// </summary>
        /// <param name="funcName">呼び出し元の関数名(オプションがないときの例外に載せる)</param>
        /// <returns>0:あり、ERR_CD_INVALID_VALUES_OR_LENGTH:なし</returns>
        protected int CheckingOpt(int propertyKind, int value, int[] options, string funcName)
        {
            // A null list means the item has no options for this model. That case is raised as an
            // exception carrying the caller's name, the item and the value, instead of being
            // returned as a code.
            if (null == options)
            {
                throw new RecPropertiesException(funcName, propertyKind, value);
            }
            // Array.IndexOf returns -1 when the value is absent. With options {0, 1, 2}, value 2
            // finds index 2 and returns 0, while value 5 finds -1 and returns
            // ERR_CD_INVALID_VALUES_OR_LENGTH. An empty list rejects every value, and duplicate
            // entries change nothing.
            return (0 <= System.Array.IndexOf(options, value)) ? 0 : (int)ExportCmd.ERR_CD_INVALID_VALUES_OR_LENGTH;
        }

        /// <summary>
        /// 取得したオプションに value があるかをチェックします(float)。
        /// </summary>
        protected int CheckingOpt(int propertyKind, float value, float[] options, string funcName)
        {
            // Same rule as the int overload; the exception raised here carries the float value.
            if (null == options)
            {
                throw new RecPropertiesException(funcName, propertyKind, value);
            }
            // The match uses exact float equality through Array.IndexOf: 0.5f matches an option of
            // 0.5f, but a value computed another way that differs in its last bit does not match.
            return (0 <= System.Array.IndexOf(options, value)) ? 0 : (int)ExportCmd.ERR_CD_INVALID_VALUES_OR_LENGTH;
        }

        /// <summary>
        /// 文字列の長さを、項目のテキスト入力プロパティ(GetTextProperty)でチェックします。
        /// </summary>
        /// <returns>0:OK、ERR_CD_STRINGS_SKIP:空で空を許す(以降のチェック不要)、ERR_CD_NOT_PROVIDED_FORMAT:項目に
        /// テキスト入力プロパティがない、ERR_CD_INVALID_VALUES_OR_LENGTH:長さが範囲外</returns>
        protected int ChkStrings(int propertyKind, string value)
        {
            // GetTextProperty fills prop through ref; prop starts null so that a call returning 0
            // without filling it is still caught by the test below.
            TextProperty prop = null;
            // The short-circuit order matters. GetTextProperty is reached only when the item has
            // an entry in m_fGetTxtProp, and prop is read only after that call returns 0.
            if (null == m_fGetTxtProp[propertyKind] || 0 != GetTextProperty(propertyKind, ref prop) || null == prop)
            {
                return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT;
            }
            // A null string is measured as length 0, so null and an empty string are handled
            // alike.
            int length = (null == value) ? 0 : value.Length;
            // Empty input with MinLen 0 returns the skip code instead of 0, so the caller can tell
            // an allowed empty value apart from a value that passed the length check.
            if (0 == length && 0 == prop.MinLen)
            {
                return ERR_CD_STRINGS_SKIP;
            }
            // Both bounds are inclusive. With MinLen 1 and MaxLen 8, a 4-character string gives 0,
            // while an empty string or a 9-character string gives ERR_CD_INVALID_VALUES_OR_LENGTH.
            return (length < prop.MinLen || prop.MaxLen < length) ? (int)ExportCmd.ERR_CD_INVALID_VALUES_OR_LENGTH : 0;
        }

        /// <summary>
        /// Check defaults: a value is checked against the item's option list or text property
        /// as the new-item checks in RecProperties.CheckValueHandlers.cs do; an item with neither is not provided (49).
        /// </summary>
        protected virtual int ChkValCamGroupTitle(string value) { int ret = ChkStrings((int)TerminalDataNumber.CamGroupTitle, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// Int items go straight to CheckOption with the item's TerminalDataNumber cast to int, and
        /// its code is returned unchanged.
        /// </summary>
        protected virtual int ChkValCamIfNo(int value) { return CheckOption((int)TerminalDataNumber.CamIfNo, value); }
        /// <summary>
        /// String items call ChkStrings and then map ERR_CD_STRINGS_SKIP to 0. An empty value the
        /// item allows therefore counts as success, while ERR_CD_NOT_PROVIDED_FORMAT and
        /// ERR_CD_INVALID_VALUES_OR_LENGTH pass through.
        /// </summary>
        protected virtual int ChkValCamNetAddress(string value) { int ret = ChkStrings((int)TerminalDataNumber.CamNetAddress, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The condition is passed ahead of the value, which selects the CheckOption overload that
        /// takes one condition.
        /// </summary>
        protected virtual int ChkValCamNetCompress(int condition, int value) { return CheckOption((int)TerminalDataNumber.CamNetCompress, condition, value); }
        /// <summary>
        /// The group number must be one of the listed options, because the check is membership in a
        /// list, not a range test.
        /// </summary>
        protected virtual int ChkValCamNetGroup(int value) { return CheckOption((int)TerminalDataNumber.CamNetGroup, value); }
        protected virtual int ChkValCamNetMaker(int value) { return CheckOption((int)TerminalDataNumber.CamNetMaker, value); }
        /// <summary>
        /// Both conditions are passed in order, ahead of the value, which selects the CheckOption
        /// overload that takes two conditions.
        /// </summary>
        protected virtual int ChkValCamNetModel(int condition, int condition2, int value) { return CheckOption((int)TerminalDataNumber.CamNetModel, condition, condition2, value); }
        protected virtual int ChkValCamNetModelCompress(int value) { return CheckOption((int)TerminalDataNumber.CamNetModelCompress, value); }
        /// <summary>
        /// Only the password length against the item's text property is checked; the characters
        /// themselves are not examined.
        /// </summary>
        protected virtual int ChkValCamNetPassword(string value) { int ret = ChkStrings((int)TerminalDataNumber.CamNetPassword, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The port arrives as a string, so the only check is its length against the item's text
        /// property, not whether it is numeric.
        /// </summary>
        protected virtual int ChkValCamNetPort(string value) { int ret = ChkStrings((int)TerminalDataNumber.CamNetPort, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValCamNetTimeZome(int value) { return CheckOption((int)TerminalDataNumber.CamNetTimeZome, value); }
        /// <summary>
        /// The camera title is bounded only by MinLen and MaxLen; a title of MaxLen + 1 characters
        /// gives ERR_CD_INVALID_VALUES_OR_LENGTH.
        /// </summary>
        protected virtual int ChkValCamNetTitle(string value) { int ret = ChkStrings((int)TerminalDataNumber.CamNetTitle, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValCamNetUser(string value) { int ret = ChkStrings((int)TerminalDataNumber.CamNetUser, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The sequence mode is matched against the item's own option list through CheckOption.
        /// </summary>
        protected virtual int ChkValCamSequenceMode(int value) { return CheckOption((int)TerminalDataNumber.CamSequenceMode, value); }
        /// <summary>
        /// Each step-interval item has its own list, so a value valid for the 1-sequence interval
        /// may still fail for the 4-sequence one.
        /// </summary>
        protected virtual int ChkValCamStepInterval1seq(int value) { return CheckOption((int)TerminalDataNumber.CamStepInterval1seq, value); }
        protected virtual int ChkValCamStepInterval4seq(int value) { return CheckOption((int)TerminalDataNumber.CamStepInterval4seq, value); }
        /// <summary>
        /// The preset arrives as text and gets the same length-only check as the other string
        /// items; the item number decides which text property supplies the bounds.
        /// </summary>
        protected virtual int ChkValCamStepPreset1seq(int condition, string value) { int ret = ChkStrings((int)TerminalDataNumber.CamStepPreset1seq, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValCamStepPresetDis1seq(int condition, string value) { int ret = ChkStrings((int)TerminalDataNumber.CamStepPresetDis1seq, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The screen number is checked through CheckOption against the list of the 1-sequence
        /// screen item.
        /// </summary>
        protected virtual int ChkValCamStepScreen1seq(int value) { return CheckOption((int)TerminalDataNumber.CamStepScreen1seq, value); }
        protected virtual int ChkValCamStepScreen4seq(int value) { return CheckOption((int)TerminalDataNumber.CamStepScreen4seq, value); }
        /// <summary>
        /// The option list used is the one of item CmnTelevisionEncodingSystem.
        /// </summary>
        protected virtual int ChkValCmnTelevisionEncodingType(int value) { return CheckOption((int)TerminalDataNumber.CmnTelevisionEncodingSystem, value); }
        /// <summary>
        /// Audio settings arrive as an EmeRecIO structure with an index. The base has no check for
        /// them and reports ERR_CD_NOT_PROVIDED_FORMAT whatever they hold, so a model that offers
        /// the item must override this method.
        /// </summary>
        protected virtual int ChkValEmeCamRecAudio(int index, EmeRecIO value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// The rate is checked with the condition placed ahead of the value, through the
        /// one-condition CheckOption overload.
        /// </summary>
        protected virtual int ChkValEmeCamRecRate(int condition, int value) { return CheckOption((int)TerminalDataNumber.EmeCamRecRate, condition, value); }
        /// <summary>
        /// The same base rule as the emergency audio check: ERR_CD_NOT_PROVIDED_FORMAT for any
        /// index and structure.
        /// </summary>
        protected virtual int ChkValEmeCamRecSd(int index, EmeRecIO value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// The recording time must equal one of the listed values exactly; a time lying between two
        /// listed values fails.
        /// </summary>
        protected virtual int ChkValEmeRecTime(int value) { return CheckOption((int)TerminalDataNumber.EmeRecTime, value); }
        protected virtual int ChkValEveAlmBuzzer(int value) { return CheckOption((int)TerminalDataNumber.EveAlmBuzzer, value); }
        protected virtual int ChkValEveAlmOutTime(int value) { return CheckOption((int)TerminalDataNumber.EveAlmOutTime, value); }
        /// <summary>
        /// The channel number is checked as a plain int against the list of item EveCmdCamCh.
        /// </summary>
        protected virtual int ChkValEveCmdCamCh(int value) { return CheckOption((int)TerminalDataNumber.EveCmdCamCh, value); }
        protected virtual int ChkValEveCmdCamOutput(int value) { return CheckOption((int)TerminalDataNumber.EveCmdCamOutput, value); }
        /// <summary>
        /// The condition parameter has no bearing on the result here; only the length of the preset
        /// text is tested.
        /// </summary>
        protected virtual int ChkValEveCmdCamPreset(int condition, string value) { int ret = ChkStrings((int)TerminalDataNumber.EveCmdCamPreset, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValEveCmdCamPresetDisp(int condition, string value) { int ret = ChkStrings((int)TerminalDataNumber.EveCmdCamPresetDisp, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// A bool item is turned into eOnOff.ENM_ON or eOnOff.ENM_OFF before the lookup, so the
        /// item's list must hold those enum values. A list holding only ENM_OFF rejects true.
        /// </summary>
        protected virtual int ChkValEveSiteAlmMode(bool value) { return CheckOption((int)TerminalDataNumber.EveSiteAlmMode, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// The alarm port is text, so the port gets a length check only.
        /// </summary>
        protected virtual int ChkValEveSiteAlmPort(string value) { int ret = ChkStrings((int)TerminalDataNumber.EveSiteAlmPort, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValEveSiteCamCh(int value) { return CheckOption((int)TerminalDataNumber.EveSiteCamCh, value); }
        protected virtual int ChkValEveSiteCamOutput(int value) { return CheckOption((int)TerminalDataNumber.EveSiteCamOutput, value); }
        protected virtual int ChkValEveSiteCamPreset(int condition, string value) { int ret = ChkStrings((int)TerminalDataNumber.EveSiteCamPreset, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValEveSiteCamPresetDisp(int condition, string value) { int ret = ChkStrings((int)TerminalDataNumber.EveSiteCamPresetDisp, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// Terminal channels use the EveTermTrmCh list, which is separate from the lists of the
        /// command and site camera channels.
        /// </summary>
        protected virtual int ChkValEveTermTrmCh(int value) { return CheckOption((int)TerminalDataNumber.EveTermTrmCh, value); }
        protected virtual int ChkValEveTermTrmOutput(int value) { return CheckOption((int)TerminalDataNumber.EveTermTrmOutput, value); }
        protected virtual int ChkValEveTermTrmPreset(int condition, string value) { int ret = ChkStrings((int)TerminalDataNumber.EveTermTrmPreset, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValEveTermTrmPresetDisp(int condition, string value) { int ret = ChkStrings((int)TerminalDataNumber.EveTermTrmPresetDisp, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// DDNS on/off follows the same bool-to-eOnOff mapping as the other switches.
        /// </summary>
        protected virtual int ChkValNetDdns(bool value) { return CheckOption((int)TerminalDataNumber.NetDdns, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValNetDdnsHostName(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetDdnsHostName, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The interval value is matched against the NetDdnsInterrval option list.
        /// </summary>
        protected virtual int ChkValNetDdnsInterrval(int value) { return CheckOption((int)TerminalDataNumber.NetDdnsInterrval, value); }
        /// <summary>
        /// DDNS credentials are length-checked only, each against its own text property.
        /// </summary>
        protected virtual int ChkValNetDdnsPassword(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetDdnsPassword, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValNetDdnsUserName(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetDdnsUserName, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The condition goes ahead of the value to the one-condition CheckOption overload.
        /// </summary>
        protected virtual int ChkValNetDns(int condition, int value) { return CheckOption((int)TerminalDataNumber.NetDns, condition, value); }
        /// <summary>
        /// The domain name gets a length check only, whatever the condition value.
        /// </summary>
        protected virtual int ChkValNetDnsDomainName(int condition, string value) { int ret = ChkStrings((int)TerminalDataNumber.NetDnsDomainName, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// Both DNS servers come with an address array and a second condition. The base gives them
        /// no check and reports ERR_CD_NOT_PROVIDED_FORMAT for any input.
        /// </summary>
        protected virtual int ChkValNetDnsPrimary(IPv4AddrIO[] condition, int condition2, string value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        protected virtual int ChkValNetDnsSecondary(IPv4AddrIO[] condition, int condition2, string value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        protected virtual int ChkValNetFtpProt(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetFtpProt, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValNetHttpProt(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetHttpProt, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The DHCP switch maps true to ENM_ON and false to ENM_OFF before the lookup.
        /// </summary>
        protected virtual int ChkValNetIpv4CamDhcp(bool value) { return CheckOption((int)TerminalDataNumber.NetIpv4CamDhcp, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// IPv4 addresses arrive as string arrays, and the base rejects them as not provided
        /// without reading the array, so null and arrays of any length get the same code.
        /// </summary>
        protected virtual int ChkValNetIpv4CamGateway(string[] value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        protected virtual int ChkValNetIpv4CamIpAdr(string[] value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        protected virtual int ChkValNetIpv4CamMask(string[] value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// The monitor DHCP switch is checked against its own list, apart from the camera, network
        /// and PC DHCP items.
        /// </summary>
        protected virtual int ChkValNetIpv4MntDhcp(bool value) { return CheckOption((int)TerminalDataNumber.NetIpv4MntDhcp, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValNetIpv4MntGateway(string[] value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        protected virtual int ChkValNetIpv4MntIpAdr(string[] value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        protected virtual int ChkValNetIpv4MntMask(string[] value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// Same mapping for the network-side DHCP switch.
        /// </summary>
        protected virtual int ChkValNetIpv4NetDhcp(bool value) { return CheckOption((int)TerminalDataNumber.NetIpv4NetDhcp, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValNetIpv4NetGateway(string[] value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        protected virtual int ChkValNetIpv4NetIpAdr(string[] value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        protected virtual int ChkValNetIpv4NetMask(string[] value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// Same mapping for the PC-side DHCP switch.
        /// </summary>
        protected virtual int ChkValNetIpv4PcDhcp(bool value) { return CheckOption((int)TerminalDataNumber.NetIpv4PcDhcp, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValNetIpv4PcGateway(string[] value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        protected virtual int ChkValNetIpv4PcIpAdr(string[] value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        protected virtual int ChkValNetIpv4PcMask(string[] value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// Per-port address sets arrive as IPv4AddrIO arrays, which the base reports as not
        /// provided.
        /// </summary>
        protected virtual int ChkValNetIpv4Port1(IPv4AddrIO[] value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        protected virtual int ChkValNetIpv4Port2(IPv4AddrIO[] value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// IPv6 auto-configuration is a bool switch and goes through the eOnOff mapping.
        /// </summary>
        protected virtual int ChkValNetIpv6CamAuto(bool value) { return CheckOption((int)TerminalDataNumber.NetIpv6CamAuto, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// Unlike the IPv4 addresses, IPv6 addresses are single strings and go through ChkStrings,
        /// so only their length against the item's text property is tested.
        /// </summary>
        protected virtual int ChkValNetIpv6CamGateway(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetIpv6CamGateway, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValNetIpv6CamIpAdr(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetIpv6CamIpAdr, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The prefix is also passed as text here, so a prefix is accepted if its length is within
        /// the text bounds.
        /// </summary>
        protected virtual int ChkValNetIpv6CamPrefix(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetIpv6CamPrefix, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValNetIpv6MntAuto(bool value) { return CheckOption((int)TerminalDataNumber.NetIpv6MntAuto, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValNetIpv6MntGateway(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetIpv6MntGateway, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValNetIpv6MntIpAdr(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetIpv6MntIpAdr, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValNetIpv6MntPrefix(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetIpv6MntPrefix, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValNetIpv6PcAuto(bool value) { return CheckOption((int)TerminalDataNumber.NetIpv6PcAuto, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValNetIpv6PcGateway(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetIpv6PcGateway, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValNetIpv6PcIpAdr(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetIpv6PcIpAdr, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValNetIpv6PcPrefix(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetIpv6PcPrefix, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// IPv6Address arrays for the ports have no base check and report
        /// ERR_CD_NOT_PROVIDED_FORMAT.
        /// </summary>
        protected virtual int ChkValNetIpv6Port1(IPv6Address[] value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        protected virtual int ChkValNetIpv6Port2(IPv6Address[] value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// The line speed must be one of the listed speed codes.
        /// </summary>
        protected virtual int ChkValNetLineSpeed(int value) { return CheckOption((int)TerminalDataNumber.NetLineSpeed, value); }
        /// <summary>
        /// The monitor line speed has its own list, apart from NetLineSpeed.
        /// </summary>
        protected virtual int ChkValNetMntLineSpeed(int value) { return CheckOption((int)TerminalDataNumber.NetMntLineSpeed, value); }
        protected virtual int ChkValNetNetCtrl(int value) { return CheckOption((int)TerminalDataNumber.NetNetCtrl, value); }
        /// <summary>
        /// The link-check switch uses the bool-to-eOnOff mapping.
        /// </summary>
        protected virtual int ChkValNetNwLinkCheck(bool value) { return CheckOption((int)TerminalDataNumber.NetNwLinkCheck, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// The PANP address gets a length check only.
        /// </summary>
        protected virtual int ChkValNetPanpAddress(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetPanpAddress, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValNetPanpPort(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetPanpPort, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The retry count must be a listed value. If the list holds 1, 3 and 5, then 2 is
        /// rejected, because the check is membership, not a range.
        /// </summary>
        protected virtual int ChkValNetPanpRetryCnt(int value) { return CheckOption((int)TerminalDataNumber.NetPanpRetryCnt, value); }
        /// <summary>
        /// Port forwarding on/off goes through the eOnOff mapping.
        /// </summary>
        protected virtual int ChkValNetPortForwarding(bool value) { return CheckOption((int)TerminalDataNumber.NetPortForwarding, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValNetPortMode(int value) { return CheckOption((int)TerminalDataNumber.NetPortMode, value); }
        /// <summary>
        /// The camera port number is handled as text, with a length check against its text
        /// property.
        /// </summary>
        protected virtual int ChkValNetPortNumCam(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetPortNumCam, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// Each SNMP string item is bounded by its own text property; an empty value passes only
        /// when that property's MinLen is 0.
        /// </summary>
        protected virtual int ChkValNetSnmpCommunity(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetSnmpCommunity, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValNetSnmpContact(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetSnmpContact, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValNetSnmpLocation(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetSnmpLocation, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValNetSnmpSystemName(string value) { int ret = ChkStrings((int)TerminalDataNumber.NetSnmpSystemName, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The power management switch maps to ENM_ON or ENM_OFF.
        /// </summary>
        protected virtual int ChkValRecBasPowerManRec(bool value) { return CheckOption((int)TerminalDataNumber.RecBasPowerManRec, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// The recording type is taken as a bool and is checked as ENM_ON or ENM_OFF.
        /// </summary>
        protected virtual int ChkValRecBasRecType(bool value) { return CheckOption((int)TerminalDataNumber.RecBasRecType, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// Schedule audio arrives as an SchRecIO structure with an index, and the base reports
        /// ERR_CD_NOT_PROVIDED_FORMAT.
        /// </summary>
        protected virtual int ChkValSchCamAudio(int index, SchRecIO value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// The post-event rate is checked with the condition first, through the one-condition
        /// overload.
        /// </summary>
        protected virtual int ChkValSchCamEvtPostRate(int condition, int value) { return CheckOption((int)TerminalDataNumber.SchCamEvtPostRate, condition, value); }
        /// <summary>
        /// The post-event time must be a listed value.
        /// </summary>
        protected virtual int ChkValSchCamEvtPostTime(int value) { return CheckOption((int)TerminalDataNumber.SchCamEvtPostTime, value); }
        /// <summary>
        /// The pre-event rate uses the same condition-then-value call as the post-event rate.
        /// </summary>
        protected virtual int ChkValSchCamEvtPreRate(int condition, int value) { return CheckOption((int)TerminalDataNumber.SchCamEvtPreRate, condition, value); }
        protected virtual int ChkValSchCamEvtPreTime(int value) { return CheckOption((int)TerminalDataNumber.SchCamEvtPreTime, value); }
        protected virtual int ChkValSchCamLiveAudio(int index, SchRecIO value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// Live, manual and schedule rates each use their own item number in the same
        /// condition-then-value call.
        /// </summary>
        protected virtual int ChkValSchCamLiveRate(int condition, int value) { return CheckOption((int)TerminalDataNumber.SchCamLiveRate, condition, value); }
        protected virtual int ChkValSchCamManualRate(int condition, int value) { return CheckOption((int)TerminalDataNumber.SchCamManualRate, condition, value); }
        protected virtual int ChkValSchCamScheduleRate(int condition, int value) { return CheckOption((int)TerminalDataNumber.SchCamScheduleRate, condition, value); }
        /// <summary>
        /// The same not-provided default as the schedule audio.
        /// </summary>
        protected virtual int ChkValSchCamSd(int index, SchRecIO value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// The special date, day and month are each checked as separate ints against their own
        /// lists.
        /// </summary>
        protected virtual int ChkValSchSpecialDate(int value) { return CheckOption((int)TerminalDataNumber.SchSpecialDate, value); }
        protected virtual int ChkValSchSpecialDay(int value) { return CheckOption((int)TerminalDataNumber.SchSpecialDay, value); }
        protected virtual int ChkValSchSpecialMonth(int value) { return CheckOption((int)TerminalDataNumber.SchSpecialMonth, value); }
        /// <summary>
        /// A combined month and day arrives as DateIO and is not provided in the base.
        /// </summary>
        protected virtual int ChkValSchSpecialMonthDay(DateIO value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// Each schedule flag below maps true to ENM_ON and false to ENM_OFF before the lookup.
        /// </summary>
        protected virtual int ChkValSchTimeAlarmMode(bool value) { return CheckOption((int)TerminalDataNumber.SchTimeAlarmMode, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValSchTimeAlmMailSend(bool value) { return CheckOption((int)TerminalDataNumber.SchTimeAlmMailSend, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValSchTimeAlmPopup(bool value) { return CheckOption((int)TerminalDataNumber.SchTimeAlmPopup, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// Start and end times as TimeIO structures have no base check and report
        /// ERR_CD_NOT_PROVIDED_FORMAT.
        /// </summary>
        protected virtual int ChkValSchTimeEnd(TimeIO value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// The end hour is checked alone against its list.
        /// </summary>
        protected virtual int ChkValSchTimeEndHour(int value) { return CheckOption((int)TerminalDataNumber.SchTimeEndHour, value); }
        /// <summary>
        /// The end minute takes a condition ahead of the value, unlike the start minute.
        /// </summary>
        protected virtual int ChkValSchTimeEndMin(int condition, int value) { return CheckOption((int)TerminalDataNumber.SchTimeEndMin, condition, value); }
        protected virtual int ChkValSchTimeErrMailSend(bool value) { return CheckOption((int)TerminalDataNumber.SchTimeErrMailSend, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValSchTimeEvent(bool value) { return CheckOption((int)TerminalDataNumber.SchTimeEvent, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValSchTimeFtpAlmSend(bool value) { return CheckOption((int)TerminalDataNumber.SchTimeFtpAlmSend, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValSchTimeFtpIntSend(bool value) { return CheckOption((int)TerminalDataNumber.SchTimeFtpIntSend, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValSchTimePanpSend(bool value) { return CheckOption((int)TerminalDataNumber.SchTimePanpSend, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// The period table arrives as a TimeTable array and is reported as not provided whatever
        /// its contents.
        /// </summary>
        protected virtual int ChkValSchTimePeriodTbl(TimeTable[] value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// The program number must be one of the listed options.
        /// </summary>
        protected virtual int ChkValSchTimeProgram(int value) { return CheckOption((int)TerminalDataNumber.SchTimeProgram, value); }
        protected virtual int ChkValSchTimeStart(TimeIO value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// A single start-end TimeTable pair is likewise not provided in the base.
        /// </summary>
        protected virtual int ChkValSchTimeStartEnd(TimeTable value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        protected virtual int ChkValSchTimeStartHour(int value) { return CheckOption((int)TerminalDataNumber.SchTimeStartHour, value); }
        /// <summary>
        /// The start minute uses the plain one-value CheckOption, with no condition.
        /// </summary>
        protected virtual int ChkValSchTimeStartMin(int value) { return CheckOption((int)TerminalDataNumber.SchTimeStartMin, value); }
        /// <summary>
        /// The FTP alarm post-time and pre-time have separate lists.
        /// </summary>
        protected virtual int ChkValSrvFtpAlmPostTime(int value) { return CheckOption((int)TerminalDataNumber.SrvFtpAlmPostTime, value); }
        protected virtual int ChkValSrvFtpAlmPreTime(int value) { return CheckOption((int)TerminalDataNumber.SrvFtpAlmPreTime, value); }
        /// <summary>
        /// The server directory gets a length-only check.
        /// </summary>
        protected virtual int ChkValSrvFtpAlmSrvDir(string value) { int ret = ChkStrings((int)TerminalDataNumber.SrvFtpAlmSrvDir, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The FTP switches below use the bool-to-eOnOff mapping.
        /// </summary>
        protected virtual int ChkValSrvFtpAlter(bool value) { return CheckOption((int)TerminalDataNumber.SrvFtpAlter, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValSrvFtpCtrlMode(int value) { return CheckOption((int)TerminalDataNumber.SrvFtpCtrlMode, value); }
        /// <summary>
        /// This item takes a bool and checks ENM_ON or ENM_OFF against the SrvFtpIntCamCh list.
        /// </summary>
        protected virtual int ChkValSrvFtpIntCamCh(bool value) { return CheckOption((int)TerminalDataNumber.SrvFtpIntCamCh, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// The file choice is an int code matched against its list.
        /// </summary>
        protected virtual int ChkValSrvFtpIntSendFile(int value) { return CheckOption((int)TerminalDataNumber.SrvFtpIntSendFile, value); }
        protected virtual int ChkValSrvFtpIntSrvDir(string value) { int ret = ChkStrings((int)TerminalDataNumber.SrvFtpIntSrvDir, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// This is the only float value among these checks: the condition and the float value go to
        /// a CheckOption overload that takes a float.
        /// </summary>
        protected virtual int ChkValSrvFtpIntervalNum(int condition, float value) { return CheckOption((int)TerminalDataNumber.SrvFtpIntervalNum, condition, value); }
        /// <summary>
        /// The interval unit is checked apart from the interval number.
        /// </summary>
        protected virtual int ChkValSrvFtpIntervalUnit(int value) { return CheckOption((int)TerminalDataNumber.SrvFtpIntervalUnit, value); }
        /// <summary>
        /// The FTP password gets a length check only.
        /// </summary>
        protected virtual int ChkValSrvFtpPassword(string value) { int ret = ChkStrings((int)TerminalDataNumber.SrvFtpPassword, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The server address is text, and only its length is tested.
        /// </summary>
        protected virtual int ChkValSrvFtpServerAddress(string value) { int ret = ChkStrings((int)TerminalDataNumber.SrvFtpServerAddress, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValSrvFtpUserName(string value) { int ret = ChkStrings((int)TerminalDataNumber.SrvFtpUserName, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The alarm mail switch maps to ENM_ON or ENM_OFF.
        /// </summary>
        protected virtual int ChkValSrvMailAlmMail(bool value) { return CheckOption((int)TerminalDataNumber.SrvMailAlmMail, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValSrvMailAttachedPic(bool value) { return CheckOption((int)TerminalDataNumber.SrvMailAttachedPic, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// The authentication method is an int code matched against its option list.
        /// </summary>
        protected virtual int ChkValSrvMailAuthMethod(int value) { return CheckOption((int)TerminalDataNumber.SrvMailAuthMethod, value); }
        /// <summary>
        /// The authentication user name and password are each bounded by their own text property.
        /// </summary>
        protected virtual int ChkValSrvMailAuthPassword(string value) { int ret = ChkStrings((int)TerminalDataNumber.SrvMailAuthPassword, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValSrvMailAuthUserName(string value) { int ret = ChkStrings((int)TerminalDataNumber.SrvMailAuthUserName, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValSrvMailErrMail(bool value) { return CheckOption((int)TerminalDataNumber.SrvMailErrMail, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// Mail addresses are length-checked only; their form is not examined.
        /// </summary>
        protected virtual int ChkValSrvMailFromAddress(string value) { int ret = ChkStrings((int)TerminalDataNumber.SrvMailFromAddress, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The POP-before-SMTP switch maps to ENM_ON or ENM_OFF.
        /// </summary>
        protected virtual int ChkValSrvMailPopBefSmtp(bool value) { return CheckOption((int)TerminalDataNumber.SrvMailPopBefSmtp, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValSrvMailPopSrvAdr(string value) { int ret = ChkStrings((int)TerminalDataNumber.SrvMailPopSrvAdr, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The SMTP port is text, so it gets a length check only.
        /// </summary>
        protected virtual int ChkValSrvMailSmtpPortNum(string value) { int ret = ChkStrings((int)TerminalDataNumber.SrvMailSmtpPortNum, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValSrvMailSmtpSrvAdr(string value) { int ret = ChkStrings((int)TerminalDataNumber.SrvMailSmtpSrvAdr, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValSrvMailToAddress(string value) { int ret = ChkStrings((int)TerminalDataNumber.SrvMailToAddress, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The NTP switch maps to ENM_ON or ENM_OFF.
        /// </summary>
        protected virtual int ChkValSrvNtp(bool value) { return CheckOption((int)TerminalDataNumber.SrvNtp, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// The NTP method is matched against its list.
        /// </summary>
        protected virtual int ChkValSrvNtpMethod(int value) { return CheckOption((int)TerminalDataNumber.SrvNtpMethod, value); }
        /// <summary>
        /// The request hour, interval and minute are each checked alone against their own lists.
        /// </summary>
        protected virtual int ChkValSrvNtpReqHour(int value) { return CheckOption((int)TerminalDataNumber.SrvNtpReqHour, value); }
        protected virtual int ChkValSrvNtpReqInterval(int value) { return CheckOption((int)TerminalDataNumber.SrvNtpReqInterval, value); }
        protected virtual int ChkValSrvNtpReqMinute(int value) { return CheckOption((int)TerminalDataNumber.SrvNtpReqMinute, value); }
        /// <summary>
        /// The NTP server address is length-checked against its text property.
        /// </summary>
        protected virtual int ChkValSrvNtpServerAddress(string value) { int ret = ChkStrings((int)TerminalDataNumber.SrvNtpServerAddress, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The proxy switch maps to ENM_ON or ENM_OFF.
        /// </summary>
        protected virtual int ChkValSrvProxy(bool value) { return CheckOption((int)TerminalDataNumber.SrvProxy, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// Proxy addresses and the port are strings, so each is length-checked only.
        /// </summary>
        protected virtual int ChkValSrvProxyExceptAdr(string value) { int ret = ChkStrings((int)TerminalDataNumber.SrvProxyExceptAdr, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValSrvProxyPort(string value) { int ret = ChkStrings((int)TerminalDataNumber.SrvProxyPort, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValSrvProxySrvAddress(string value) { int ret = ChkStrings((int)TerminalDataNumber.SrvProxySrvAddress, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The auto copy and auto lock switches map to ENM_ON or ENM_OFF.
        /// </summary>
        protected virtual int ChkValSysBasAutoCopy(bool value) { return CheckOption((int)TerminalDataNumber.SysBasAutoCopy, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValSysBasAutoLock(bool value) { return CheckOption((int)TerminalDataNumber.SysBasAutoLock, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// The black-out, buzzer, error time and go-to-last settings are int codes, each with its
        /// own list.
        /// </summary>
        protected virtual int ChkValSysBasBlackOut(int value) { return CheckOption((int)TerminalDataNumber.SysBasBlackOut, value); }
        protected virtual int ChkValSysBasErrorBuzzer(int value) { return CheckOption((int)TerminalDataNumber.SysBasErrorBuzzer, value); }
        protected virtual int ChkValSysBasErrorTime(int value) { return CheckOption((int)TerminalDataNumber.SysBasErrorTime, value); }
        protected virtual int ChkValSysBasGoToLastMode(int value) { return CheckOption((int)TerminalDataNumber.SysBasGoToLastMode, value); }
        /// <summary>
        /// The language code must be a listed value.
        /// </summary>
        protected virtual int ChkValSysBasLanguage(int value) { return CheckOption((int)TerminalDataNumber.SysBasLanguage, value); }
        /// <summary>
        /// The lock password gets a length check only.
        /// </summary>
        protected virtual int ChkValSysBasLockPass(string value) { int ret = ChkStrings((int)TerminalDataNumber.SysBasLockPass, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The power control and recording switches map to ENM_ON or ENM_OFF.
        /// </summary>
        protected virtual int ChkValSysBasPowerCtrl(bool value) { return CheckOption((int)TerminalDataNumber.SysBasPowerCtrl, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValSysBasRecording(bool value) { return CheckOption((int)TerminalDataNumber.SysBasRecording, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// The date format is an int code matched against its list.
        /// </summary>
        protected virtual int ChkValSysDateDateFormat(int value) { return CheckOption((int)TerminalDataNumber.SysDateDateFormat, value); }
        /// <summary>
        /// DateAndTime values have no base check and report ERR_CD_NOT_PROVIDED_FORMAT.
        /// </summary>
        protected virtual int ChkValSysDateDateTime(DateAndTime value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        protected virtual int ChkValSysDateInDate(DateAndTime value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// The summer-time start parts (day, hour, minute, month, year) are checked one by one,
        /// each against its own list.
        /// </summary>
        protected virtual int ChkValSysDateInDay(int value) { return CheckOption((int)TerminalDataNumber.SysDateInDay, value); }
        protected virtual int ChkValSysDateInHour(int value) { return CheckOption((int)TerminalDataNumber.SysDateInHour, value); }
        protected virtual int ChkValSysDateInMinute(int value) { return CheckOption((int)TerminalDataNumber.SysDateInMinute, value); }
        protected virtual int ChkValSysDateInMonth(int value) { return CheckOption((int)TerminalDataNumber.SysDateInMonth, value); }
        /// <summary>
        /// The combined SummerTime value is not provided in the base.
        /// </summary>
        protected virtual int ChkValSysDateInOutDate(SummerTime value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// The year must appear in the list, so the list alone sets which years pass.
        /// </summary>
        protected virtual int ChkValSysDateInYear(int value) { return CheckOption((int)TerminalDataNumber.SysDateInYear, value); }
        /// <summary>
        /// The master hour is checked alone against its list.
        /// </summary>
        protected virtual int ChkValSysDateMasterHour(int value) { return CheckOption((int)TerminalDataNumber.SysDateMasterHour, value); }
        /// <summary>
        /// The end DateAndTime is also not provided in the base.
        /// </summary>
        protected virtual int ChkValSysDateOutDate(DateAndTime value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
        /// <summary>
        /// The summer-time end parts mirror the start parts, with their own item numbers.
        /// </summary>
        protected virtual int ChkValSysDateOutDay(int value) { return CheckOption((int)TerminalDataNumber.SysDateOutDay, value); }
        protected virtual int ChkValSysDateOutHour(int value) { return CheckOption((int)TerminalDataNumber.SysDateOutHour, value); }
        protected virtual int ChkValSysDateOutMinute(int value) { return CheckOption((int)TerminalDataNumber.SysDateOutMinute, value); }
        protected virtual int ChkValSysDateOutMonth(int value) { return CheckOption((int)TerminalDataNumber.SysDateOutMonth, value); }
        protected virtual int ChkValSysDateOutYear(int value) { return CheckOption((int)TerminalDataNumber.SysDateOutYear, value); }
        /// <summary>
        /// The summer-time switch is an int code here, not a bool, so it is matched as given.
        /// </summary>
        protected virtual int ChkValSysDateSummerTimeSw(int value) { return CheckOption((int)TerminalDataNumber.SysDateSummerTimeSw, value); }
        /// <summary>
        /// The adjust mode, time format and time zone are int codes, each with its own list.
        /// </summary>
        protected virtual int ChkValSysDateTimeAdjMode(int value) { return CheckOption((int)TerminalDataNumber.SysDateTimeAdjMode, value); }
        protected virtual int ChkValSysDateTimeFormat(int value) { return CheckOption((int)TerminalDataNumber.SysDateTimeFormat, value); }
        protected virtual int ChkValSysDateTimeZone(int value) { return CheckOption((int)TerminalDataNumber.SysDateTimeZone, value); }
        /// <summary>
        /// The admin camera control and display switches map to ENM_ON or ENM_OFF.
        /// </summary>
        protected virtual int ChkValUsrAdminCamCtrl(bool value) { return CheckOption((int)TerminalDataNumber.UsrAdminCamCtrl, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValUsrAdminCamDisp(bool value) { return CheckOption((int)TerminalDataNumber.UsrAdminCamDisp, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// The admin camera part, level, priority and start monitor are int codes checked against
        /// their lists.
        /// </summary>
        protected virtual int ChkValUsrAdminCamPart(int value) { return CheckOption((int)TerminalDataNumber.UsrAdminCamPart, value); }
        protected virtual int ChkValUsrAdminLevel(int value) { return CheckOption((int)TerminalDataNumber.UsrAdminLevel, value); }
        /// <summary>
        /// The admin name and password are bounded by their text properties.
        /// </summary>
        protected virtual int ChkValUsrAdminName(string value) { int ret = ChkStrings((int)TerminalDataNumber.UsrAdminName, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValUsrAdminPassword(string value) { int ret = ChkStrings((int)TerminalDataNumber.UsrAdminPassword, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValUsrAdminPriority(int value) { return CheckOption((int)TerminalDataNumber.UsrAdminPriority, value); }
        protected virtual int ChkValUsrAdminStartMoni(int value) { return CheckOption((int)TerminalDataNumber.UsrAdminStartMoni, value); }
        /// <summary>
        /// The host and user authentication switches map to ENM_ON or ENM_OFF.
        /// </summary>
        protected virtual int ChkValUsrBaseAuthHost(bool value) { return CheckOption((int)TerminalDataNumber.UsrBaseAuthHost, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValUsrBaseAuthUser(bool value) { return CheckOption((int)TerminalDataNumber.UsrBaseAuthUser, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// The user camera switches map the same way as the admin ones, against the user items'
        /// lists.
        /// </summary>
        protected virtual int ChkValUsrUserCamCtrl(bool value) { return CheckOption((int)TerminalDataNumber.UsrUserCamCtrl, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        protected virtual int ChkValUsrUserCamDisp(bool value) { return CheckOption((int)TerminalDataNumber.UsrUserCamDisp, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// The user camera part and level are int codes.
        /// </summary>
        protected virtual int ChkValUsrUserCamPart(int value) { return CheckOption((int)TerminalDataNumber.UsrUserCamPart, value); }
        protected virtual int ChkValUsrUserLevel(int value) { return CheckOption((int)TerminalDataNumber.UsrUserLevel, value); }
        /// <summary>
        /// The user name and password are length-checked only.
        /// </summary>
        protected virtual int ChkValUsrUserName(string value) { int ret = ChkStrings((int)TerminalDataNumber.UsrUserName, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        protected virtual int ChkValUsrUserPassword(string value) { int ret = ChkStrings((int)TerminalDataNumber.UsrUserPassword, value); return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret; }
        /// <summary>
        /// The user priority is matched against its list.
        /// </summary>
        protected virtual int ChkValUsrUserPriority(int value) { return CheckOption((int)TerminalDataNumber.UsrUserPriority, value); }
        /// <summary>
        /// The registration flag maps to ENM_ON or ENM_OFF.
        /// </summary>
        protected virtual int ChkValUsrUserRegFlg(bool value) { return CheckOption((int)TerminalDataNumber.UsrUserRegFlg, value ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF); }
        /// <summary>
        /// The user start monitor is matched against its list.
        /// </summary>
        protected virtual int ChkValUsrUserStartMoni(int value) { return CheckOption((int)TerminalDataNumber.UsrUserStartMoni, value); }

        /// <summary>
        /// Setters of the fields that the getters in RecProperties.GetValueHandlers.cs and SetValueHandlers.cs read.
        /// </summary>
        protected virtual int SetValConfEncrypt(int value) { m_confEncrypt = (byte)value; return 0; }
        /// <summary>
        /// Stores the string reference as given, null included, and reports 0; the setter does no
        /// length check.
        /// </summary>
        protected virtual int SetValConfEncryptPass(string value) { m_confEncryptPass = value; return 0; }
        /// <summary>
        /// The (byte) cast truncates in an unchecked context: 300 would store 44 (300 - 256).
        /// </summary>
        protected virtual int SetValInfoNdrModel(int value) { m_ndrModel = (byte)value; return 0; }
        /// <summary>
        /// The (ushort) cast wraps in an unchecked context: 70000 would store 4464 (70000 - 65536).
        /// </summary>
        protected virtual int SetValInfoSetUpVer(int value) { m_setupVer = (ushort)value; return 0; }
        protected virtual int SetValInfoSetUpVerSum(int value) { m_setupVerSum = (ushort)value; return 0; }
        /// <summary>
        /// The write flag is narrowed to byte like the model field.
        /// </summary>
        protected virtual int SetValInfoWriteFlag(int value) { m_writeFlag = (byte)value; return 0; }
        /// <summary>
        /// The hour meter warning value is stored in m_mainHourMeterWarn, narrowed to byte.
        /// </summary>
        protected virtual int SetValMntDiskHourMeter(int value) { m_mainHourMeterWarn = (byte)value; return 0; }
        /// <summary>
        /// true stores 1 and false stores 0. The field written is m_netDdnsMode, which is separate
        /// from the m_NetDdnsMode that SetValNetDdnsMode writes, since C# names are case-sensitive.
        /// </summary>
        protected virtual int SetValNetDdns(bool value) { m_netDdnsMode = (byte)(value ? 1 : 0); return 0; }
        protected virtual int SetValNetDdnsHostName(string value) { m_netDdnsHostName = value; return 0; }
        /// <summary>
        /// The access interval is stored in one byte, so values above 255 wrap.
        /// </summary>
        protected virtual int SetValNetDdnsInterrval(int value) { m_netDdnsAccessInterval = (byte)value; return 0; }
        /// <summary>
        /// Stores the int mode, narrowed to byte, in m_NetDdnsMode.
        /// </summary>
        protected virtual int SetValNetDdnsMode(int value) { m_NetDdnsMode = (byte)value; return 0; }
        protected virtual int SetValNetDdnsPassword(string value) { m_netDdnsPassword = value; return 0; }
        /// <summary>
        /// The Tr069, update and ViewNet access intervals are stored as ushort, so each of them
        /// holds up to 65535.
        /// </summary>
        protected virtual int SetValNetDdnsTr069AccessInterval(int value) { m_NetDdnsTr069AccessInterval = (ushort)value; return 0; }
        /// <summary>
        /// Enable switches store 1 for true and 0 for false.
        /// </summary>
        protected virtual int SetValNetDdnsTr069Enable(bool value) { m_NetDdnsTr069Enable = (byte)(value ? 1 : 0); return 0; }
        protected virtual int SetValNetDdnsTr069RecorderURL(string value) { m_NetDdnsTr069RecorderURL = value; return 0; }
        /// <summary>
        /// The registration status is narrowed to byte.
        /// </summary>
        protected virtual int SetValNetDdnsTr069RegistStatus(int value) { m_NetDdnsTr069RegistStatus = (byte)value; return 0; }
        protected virtual int SetValNetDdnsTr069ServiceURL(string value) { m_NetDdnsTr069ServiceURL = value; return 0; }
        protected virtual int SetValNetDdnsUpdateAccessInterval(int value) { m_NetDdnsUpdateAccessInterval = (ushort)value; return 0; }
        protected virtual int SetValNetDdnsUpdateEnable(bool value) { m_NetDdnsUpdateEnable = (byte)(value ? 1 : 0); return 0; }
        /// <summary>
        /// The host name is stored as given, without any check.
        /// </summary>
        protected virtual int SetValNetDdnsUpdateHostName(string value) { m_NetDdnsUpdateHostName = value; return 0; }
        protected virtual int SetValNetDdnsUpdateRegistStatus(int value) { m_NetDdnsUpdateRegistStatus = (byte)value; return 0; }
        protected virtual int SetValNetDdnsUserName(string value) { m_netDdnsUserName = value; return 0; }
        protected virtual int SetValNetDdnsViewNetAccessInterval(int value) { m_NetDdnsViewNetAccessInterval = (ushort)value; return 0; }
        /// <summary>
        /// The ViewNet enable switch stores 1 or 0 like the other switches.
        /// </summary>
        protected virtual int SetValNetDdnsViewNetEnable(bool value) { m_NetDdnsViewNetEnable = (byte)(value ? 1 : 0); return 0; }
        protected virtual int SetValNetDdnsViewNetRecorderURL(string value) { m_NetDdnsViewNetRecorderURL = value; return 0; }
        protected virtual int SetValNetDdnsViewNetRegistStatus(int value) { m_NetDdnsViewNetRegistStatus = (byte)value; return 0; }
        protected virtual int SetValNetDdnsViewNetServiceURL(string value) { m_NetDdnsViewNetServiceURL = value; return 0; }
        /// <summary>
        /// The PANP port is taken here as an int and narrowed to ushort, so 65536 would store 0.
        /// </summary>
        protected virtual int SetValNetPanpPort(int value) { m_netPanpProtNum = (ushort)value; return 0; }
        /// <summary>
        /// The retry count is narrowed to byte.
        /// </summary>
        protected virtual int SetValNetPanpRetryCnt(int value) { m_netPanpReTryCnt = (byte)value; return 0; }
        /// <summary>
        /// SNMP strings are stored as given, null included.
        /// </summary>
        protected virtual int SetValNetSnmpCommunity(string value) { m_netSnmpCommunity = value; return 0; }
        protected virtual int SetValNetSnmpContact(string value) { m_netSnmpContact = value; return 0; }
        /// <summary>
        /// The location is stored in m_netSnmpLoacation.
        /// </summary>
        protected virtual int SetValNetSnmpLocation(string value) { m_netSnmpLoacation = value; return 0; }
        protected virtual int SetValNetSnmpSystemName(string value) { m_netSnmpSystemName = value; return 0; }
        /// <summary>
        /// Admin account values go into members of m_athAdmin instead of separate fields; Level,
        /// Priority and StartMonitor are narrowed to byte.
        /// </summary>
        protected virtual int SetValUsrAdminLevel(int value) { m_athAdmin.Level = (byte)value; return 0; }
        /// <summary>
        /// The admin name and password are stored as given.
        /// </summary>
        protected virtual int SetValUsrAdminName(string value) { m_athAdmin.UserName = value; return 0; }
        protected virtual int SetValUsrAdminPassword(string value) { m_athAdmin.Password = value; return 0; }
        protected virtual int SetValUsrAdminPriority(int value) { m_athAdmin.Priority = (byte)value; return 0; }
        protected virtual int SetValUsrAdminStartMoni(int value) { m_athAdmin.StartMonitor = (byte)value; return 0; }
        /// <summary>
        /// Host and user authentication switches store 1 for true and 0 for false.
        /// </summary>
        protected virtual int SetValUsrBaseAuthHost(bool value) { m_athHostAuth = (byte)(value ? 1 : 0); return 0; }
        protected virtual int SetValUsrBaseAuthUser(bool value) { m_athUserAuth = (byte)(value ? 1 : 0); return 0; }

        /// <summary>
        /// Setter defaults: the item is not provided by the base (49), as RecProperties.SetValueHandlers.cs.
        /// </summary>
        protected virtual int SetValMntDiskDelAuto(int value) { return 49; }
        /// <summary>
        /// Each of these reports 49 and changes no field, whatever value or index it gets; a model
        /// that supports the item overrides the method with one that stores the value.
        /// </summary>
        protected virtual int SetValMntDiskEnd(int value) { return 49; }
        protected virtual int SetValMntDiskEndCopy(int value) { return 49; }
        protected virtual int SetValMntDiskEndEvent(int value) { return 49; }
        protected virtual int SetValMntDiskEndNomal(int value) { return 49; }
        protected virtual int SetValMntDiskRest(int value) { return 49; }
        protected virtual int SetValMntDiskRestCopy(int value) { return 49; }
        protected virtual int SetValMntDiskRestEvent(int value) { return 49; }
        protected virtual int SetValMntDiskRestNomal(int value) { return 49; }
        /// <summary>
        /// The safety mode gets the same 49 default as the other disk settings.
        /// </summary>
        protected virtual int SetValMntDiskSafetyMode(int value) { return 49; }
        protected virtual int SetValNetIpv6MntAuto(bool value) { return 49; }
        /// <summary>
        /// IPv6 addresses are set as byte arrays; the base does not read the array, so null also
        /// gets 49.
        /// </summary>
        protected virtual int SetValNetIpv6MntGateway(byte[] value) { return 49; }
        protected virtual int SetValNetIpv6MntIpAdr(byte[] value) { return 49; }
        protected virtual int SetValNetIpv6MntPrefix(int value) { return 49; }
        protected virtual int SetValNetIpv6PcGateway(byte[] value) { return 49; }
        protected virtual int SetValNetIpv6PcIpAdr(byte[] value) { return 49; }
        protected virtual int SetValNetIpv6PcPrefix(int value) { return 49; }
        /// <summary>
        /// PANP addresses are set per index; the base accepts any index and reports 49.
        /// </summary>
        protected virtual int SetValNetPanpAddress(int index, string value) { return 49; }
        /// <summary>
        /// The static route settings are per index, with the same 49 default.
        /// </summary>
        protected virtual int SetValSRootFlag(int index, bool value) { return 49; }
        protected virtual int SetValSRootGateway(int index, string value) { return 49; }
        protected virtual int SetValSRootIPAdr(int index, string value) { return 49; }
        protected virtual int SetValSRootNetMask(int index, string value) { return 49; }
        /// <summary>
        /// Admin per-camera settings are indexed by camera; the base reports 49 for any index.
        /// </summary>
        protected virtual int SetValUsrAdminCamCtrl(int index, bool value) { return 49; }
        protected virtual int SetValUsrAdminCamDisp(int index, bool value) { return 49; }
        protected virtual int SetValUsrAdminCamPart(int index, int value) { return 49; }
        /// <summary>
        /// Host camera settings take two indexes, and the base still reports 49 without reading
        /// either.
        /// </summary>
        protected virtual int SetValUsrHostCamCtrl(int index, int index2, bool value) { return 49; }
        protected virtual int SetValUsrHostCamDisp(int index, int index2, bool value) { return 49; }
        protected virtual int SetValUsrHostCamPart(int index, int index2, int value) { return 49; }
        /// <summary>
        /// Host table entries are per index and get the 49 default.
        /// </summary>
        protected virtual int SetValUsrHostIpAdr(int index, string value) { return 49; }
        protected virtual int SetValUsrHostLevel(int index, int value) { return 49; }
        protected virtual int SetValUsrHostPriority(int index, int value) { return 49; }
        protected virtual int SetValUsrHostRegFlg(int index, bool value) { return 49; }
        protected virtual int SetValUsrHostStartMoni(int index, int value) { return 49; }
        /// <summary>
        /// Each level permission flag is per index and has the same 49 default.
        /// </summary>
        protected virtual int SetValUsrLevelAccessLog(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelAlarmReset(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelAlarmSpnd(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelCamCtrl(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelCopy(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelErrorLog(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelErrorReset(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelEventLog(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelManualRec(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelNetworkLog(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelPlay(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelSdRec(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelSetup(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelSetupCam(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelSetupComm(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelSetupMaint(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelSetupNet(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelSetupServer(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelSetupSimple(int index, bool value) { return 49; }
        protected virtual int SetValUsrLevelSetupUser(int index, bool value) { return 49; }
        /// <summary>
        /// User camera settings take two indexes, like the host ones.
        /// </summary>
        protected virtual int SetValUsrUserCamCtrl(int index, int index2, bool value) { return 49; }
        protected virtual int SetValUsrUserCamDisp(int index, int index2, bool value) { return 49; }
        protected virtual int SetValUsrUserCamPart(int index, int index2, int value) { return 49; }
        /// <summary>
        /// Password-change settings are per user index.
        /// </summary>
        protected virtual int SetValUsrUserChgPass(int index, bool value) { return 49; }
        protected virtual int SetValUsrUserChgPassDate(int index, int value) { return 49; }
        protected virtual int SetValUsrUserLevel(int index, int value) { return 49; }
        /// <summary>
        /// The user name and password setters per index also report 49 in the base.
        /// </summary>
        protected virtual int SetValUsrUserName(int index, string value) { return 49; }
        protected virtual int SetValUsrUserPassword(int index, string value) { return 49; }
        protected virtual int SetValUsrUserPriority(int index, int value) { return 49; }
        protected virtual int SetValUsrUserRegFlg(int index, bool value) { return 49; }
        /// <summary>
        /// The last of the per-user defaults; it also reports 49 and stores nothing.
        /// </summary>
        protected virtual int SetValUsrUserStartMoni(int index, int value) { return 49; }

        /// <summary>
        /// Table and option defaults: no data in the base, as RecProperties.OptionTextHandlers.cs.
        /// </summary>
        protected virtual int EraseCamNetworkTbl(int index) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        /// <summary>
        /// Erasing a row reports ERR_DI_DATA_NO_EXISTENT in the base and touches no data, so
        /// callers find every table without such a row until a model overrides the method.
        /// </summary>
        protected virtual int EraseCamStep1seqTbl(int index) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        protected virtual int EraseCamStep4seqTbl(int index) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        protected virtual int EraseEmeCamRecTbl(int index) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        protected virtual int EraseEveCmdCamTbl(int index) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        protected virtual int EraseEveSiteCamTbl(int index) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        protected virtual int EraseEveTermTrmTbl(int index) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        protected virtual int EraseNetPanpAddressTbl(int index) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        protected virtual int EraseNetPortFwCamTbl(int index) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        /// <summary>
        /// Schedule camera rows take two indexes, and the base reports no data for either.
        /// </summary>
        protected virtual int EraseSchCamTbl(int index, int index2) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        /// <summary>
        /// propOptions is left as the caller passed it, so a caller must test the return code
        /// before reading the array.
        /// </summary>
        protected virtual int GetOptNetCamCtrlComp(int chNo, ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        protected virtual int GetOptNetCamCtrlType(int chNo, ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        /// <summary>
        /// Special-date rows have the same no-data default.
        /// </summary>
        protected virtual int EraseSchSpecialTbl(int index) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        /// <summary>
        /// Time-period rows take two indexes and report no data.
        /// </summary>
        protected virtual int EraseSchTimePeriodTblDisp(int index, int index2) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        protected virtual int EraseSrvMailToAdrTbl(int index) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        /// <summary>
        /// Summer-time rows report no data in the base.
        /// </summary>
        protected virtual int EraseSysDateSummerTimeTblDisp(int index) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        protected virtual int EraseUsrHostTbl(int index) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        protected virtual int EraseUsrUserTbl(int index) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        /// <summary>
        /// empty is not written in the base, so after the call it keeps the caller's value; only
        /// the return code tells the caller that the row is absent.
        /// </summary>
        protected virtual int IsEmptyNetPanpAddressTbl(int index, ref bool empty) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        protected virtual int IsEmptyNetPortFwCamTbl(int index, ref bool empty) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        protected virtual int IsEmptyUsrHostTbl(int index, ref bool empty) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
        /// <summary>
        /// The user table has the same no-data default, and its empty flag is left as passed.
        /// </summary>
        protected virtual int IsEmptyUsrUserTbl(int index, ref bool empty) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
    }
}
