/*
 * Wraps a KeyValueVO list and hands out the field's own list, which stays null until assigned.
 */
using System.Collections.Generic;
using System;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO
{
    [Serializable]
    public class KeyValueListVO
    {
        private List<KeyValueVO> VD;

        public List<KeyValueVO> KeyValueVOList { get { return this.VD; } }
    }
}
