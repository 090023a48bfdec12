/*
 * Serializable pair of a receiver serial string and its raw pairing bytes.
 */
using System;

namespace PrisaVik
{
    [Serializable]
    public class ReceiverPairingInfoModel
    {
        public string ReceiverSN { get; set; }

        public byte[] ReceiverPairingByte { get; set; }
    }
}
