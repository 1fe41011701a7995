/*
 * Translates between the names shown to users and the IDs used by the program for banks, fund
 * pools, card types, customer types, sub-banks and special bank addresses. Most methods fetch a
 * collection stored in Hanlde.MemoryDataHandle under an EUserDataName key and scan it in order,
 * returning the first match. A missing or empty list, or no match, gives an empty string, or 0 for
 * a fund pool ID, instead of an error. Customer types need no stored data and use a fixed two-way
 * mapping.
 */
using System;
using System.Collections.Generic;

using BankProtocol.Zenvovel.VO.BankInfoVO;
using BankView.Model;


namespace BankView.Util
{
    public class DataConvert
    {
        /// <summary>
        /// 根据银行名称获取银行ID
        /// </summary>
        /// <param name="bankName"></param>
        /// <returns></returns>
        public static string GetBankIDByName(string bankName)
        {
            string _retStr = "";
            // The direct cast throws InvalidCastException if something other than a
            // List<BankInfoVO> is stored under this key; a null stored value passes the cast and
            // is handled by the check below.
            List<BankInfoVO> bankInfoVOs = (List<BankInfoVO>)Hanlde.MemoryDataHandle.GetUserDataInfo(BankService.Enum.EUserDataName.BankList);
            if (bankInfoVOs != null && bankInfoVOs.Count > 0)
            {
                foreach (BankInfoVO vo in bankInfoVOs)
                {
                    if (vo.BankName == bankName)
                    {
                        _retStr = vo.BankID;
                        break;
                    }
                }
            }
            // CrossBankList is searched only when BankList gave nothing, so a name present in both
            // resolves to the BankList ID; a BankList match whose BankID is empty also falls
            // through to this second search.
            if (string.IsNullOrEmpty(_retStr)) 
            {
                bankInfoVOs = (List<BankInfoVO>)Hanlde.MemoryDataHandle.GetUserDataInfo(BankService.Enum.EUserDataName.CrossBankList);
                if (bankInfoVOs != null && bankInfoVOs.Count > 0)
                {
                    foreach (BankInfoVO vo in bankInfoVOs)
                    {
                        if (vo.BankName == bankName)
                        {
                            _retStr = vo.BankID;
                            break;
                        }
                    }
                }
            }
            return _retStr;
        }
        /// <summary>
        /// 根据银行编号获取银行的名称
        /// </summary>
        /// <param name="bankID"></param>
        /// <returns></returns>
        public static string GetBankNameByID(string bankID)
        {
            string _retstr = string.Empty;

            // Name lookups by ID use AllBankList, not the two lists searched by GetBankIDByName.
            List<BankInfoVO> bankInfoVOs = (List<BankInfoVO>)Hanlde.MemoryDataHandle.GetUserDataInfo(BankService.Enum.EUserDataName.AllBankList);
            if (bankInfoVOs == null || bankInfoVOs.Count <= 0)
            {
                return _retstr;
            }

            foreach (BankInfoVO vo in bankInfoVOs)
            {
                // The match is an exact, case-sensitive string comparison, so an ID differing only
                // in case or spacing is not found.
                if (vo.BankID.ToString() == bankID)
                {
                    _retstr = vo.BankName;
                    break;
                }
            }

            return _retstr;
        }
        /// <summary>
        /// 根据资金池名称获取资金池的ID
        /// </summary>
        /// <param name="fundspoolName"></param>
        /// <returns></returns>
        public static long GetFundspoolIDByName(string fundspoolName)
        {
            // 0 is returned both for no match and for a missing list, so callers cannot tell these
            // apart from a pool whose ID really is 0.
            long _retValue = 0;

            List<FundspoolInfoVO> fundspoolInfoVOs = (List<FundspoolInfoVO>)Hanlde.MemoryDataHandle.GetUserDataInfo(BankService.Enum.EUserDataName.FundspoolList);
            if (fundspoolInfoVOs == null || fundspoolInfoVOs.Count <= 0)
            {
                return _retValue;
            }

            foreach (FundspoolInfoVO vo in fundspoolInfoVOs)
            {
                if (vo.FundspoolName == fundspoolName)
                {
                    _retValue = vo.FundspoolID;
                    break;
                }
            }

            return _retValue;
        }
        /// <summary>
        /// 根据资金池编号获取资金池的名称
        /// </summary>
        /// <param name="fundspoolID"></param>
        /// <returns></returns>
        public static string GetFundspoolNameByID(string fundspoolID)
        {
            string _retstr = string.Empty;

            List<FundspoolInfoVO> fundspoolInfoVOs = (List<FundspoolInfoVO>)Hanlde.MemoryDataHandle.GetUserDataInfo(BankService.Enum.EUserDataName.FundspoolList);
            if (fundspoolInfoVOs == null || fundspoolInfoVOs.Count <= 0)
            {
                return _retstr;
            }

            foreach (FundspoolInfoVO vo in fundspoolInfoVOs)
            {
                // The numeric ID is turned into text before comparing, so leading zeros or spaces
                // prevent a match: a pool with ID 7 is found for "7" but not for "07", which
                // returns an empty string.
                if (vo.FundspoolID.ToString() == fundspoolID)
                {
                    _retstr = vo.FundspoolName;
                    break;
                }
            }

            return _retstr;
        }
        /// <summary>
        /// 根据银行卡类型名称获取银行卡类型ID
        /// </summary>
        /// <param name="cardName"></param>
        /// <returns></returns>
        public static string GetCardTypeIDByCardTypeName(string cardName)
        {
            string _retstr = string.Empty;

            List<CardTypeInfoVO> cardTypeInfoVOs = (List<CardTypeInfoVO>)Hanlde.MemoryDataHandle.GetUserDataInfo(BankService.Enum.EUserDataName.CardTypeList);
            if (cardTypeInfoVOs == null || cardTypeInfoVOs.Count <= 0)
            {
                return _retstr;
            }

            foreach (CardTypeInfoVO vo in cardTypeInfoVOs)
            {
                // The first card type with an exactly equal name wins; an unknown name returns an
                // empty string, not a default type.
                if (vo.CardTypeName.ToString() == cardName)
                {
                    _retstr = vo.CardTypeID;
                    break;
                }
            }

            return _retstr;
        }
        /// <summary>
        /// 根据银行卡类型ID获取银行卡类型名称
        /// </summary>
        /// <param name="cardTypeID"></param>
        /// <returns></returns>
        public static string GetCardTypeNameByCardTypeID(string cardTypeID)
        {
            string _retstr = string.Empty;

            List<CardTypeInfoVO> cardTypeInfoVOs = (List<CardTypeInfoVO>)Hanlde.MemoryDataHandle.GetUserDataInfo(BankService.Enum.EUserDataName.CardTypeList);
            if (cardTypeInfoVOs == null || cardTypeInfoVOs.Count <= 0)
            {
                return _retstr;
            }

            foreach (CardTypeInfoVO vo in cardTypeInfoVOs)
            {
                if (vo.CardTypeID.ToString() == cardTypeID)
                {
                    _retstr = vo.CardTypeName;
                    break;
                }
            }

            return _retstr;
        }
        /// <summary>
        /// 根据客户类型名称获取客户类型编号
        /// </summary>
        /// <param name="userTypeName"></param>
        /// <returns></returns>
        public static string GetUserTypeIDByUserTypeName(string userTypeName)
        {
            // Any other name, including null or an empty string, falls through to "1", the same
            // code as "企业".
            if (userTypeName == "企业")
            {
                return "1";
            }
            else if (userTypeName == "个人")
            {
                return "2";
            }
            return "1";
        }
        /// <summary>
        /// 根据客户类型编号获取客户类型名称
        /// </summary>
        /// <param name="userTypeID"></param>
        /// <returns></returns>
        public static string GetUserTypeNameByUserTypeID(string userTypeID)
        {
            // The reverse mapping also defaults to "企业", so an unknown name passed through both
            // methods comes back as "企业": for example "其他" gives "1", which gives "企业".
            if (userTypeID == "1")
            {
                return "企业";
            }
            else if (userTypeID == "2")
            {
                return "个人";
            }
            return "企业";
        }

        /// <summary>
        /// 根据支行编号获取支行名称
        /// </summary>
        /// <param name="subBankNo"></param>
        /// <returns></returns>
        public static string GetSubBankNameBySubBankNo(string subBankNo)
        {
            // Unlike the list lookups above, as turns a wrongly typed entry into null, which
            // yields an empty string instead of an exception.
            Dictionary<string, SubBankVO> dicSubBankInfo = Hanlde.MemoryDataHandle.GetUserDataInfo(BankService.Enum.EUserDataName.SubBankInfo) as Dictionary<string, SubBankVO>;
            // Dictionary.ContainsKey throws ArgumentNullException when subBankNo is null, since
            // the key check runs once the dictionary is found.
            if (dicSubBankInfo != null && dicSubBankInfo.ContainsKey(subBankNo))
            {
                return dicSubBankInfo[subBankNo].SubBankName;
            }
            return "";
        }

        /// <summary>
        /// 根据专用银行编号获取地址
        /// </summary>
        /// <param name="bankID"></param>
        /// <returns></returns>
        public static string GetUrlBySpecialBankID(string bankID)
        {
            // When the special bank info is not loaded, the list is treated as empty.
            List<SpecialBankInfoVO> specialbankInfoVoList = Hanlde.MemoryDataHandle.GetUserDataInfo(BankService.Enum.EUserDataName.SpecialBankInfo) as List<SpecialBankInfoVO>;
            string url = "";
            // An empty string comes back when no entry has this exact BankID; the first matching
            // entry's address is used even if it is empty.
            foreach (SpecialBankInfoVO vo in specialbankInfoVoList ?? new List<SpecialBankInfoVO>())
            {
                if (vo.BankID == bankID)
                {
                    url = vo.SpecialBankUrl;
                    break;
                }
            }
            return url;
        }
    }
}
