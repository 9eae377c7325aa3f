/*
 * Converts WebRTC session descriptions and ICE candidates to and from a serializable shape. Its
 * public fields carry either an SDP type and body or a nested candidate. Each converting
 * constructor fills only one of these groups and leaves the other null.
 */
using System;
using UnityEngine;
using Microsoft.MixedReality.WebRTC.Unity;
using Microsoft.MixedReality.WebRTC;

namespace Microsoft.MixedReality.WebRTC
{
    [Serializable]
    public class SerializableIceCandidate
    {
        public string candidate = null;
        public int? sdpMLineIndex = null;
        public string sdpMid = null;
    }

    [Serializable]
    public class SignalData
    {
        public const string SdpTypeOffer = "offer";
        public const string SdpTypeAnswer = "answer";

        public string type = null;
        public string sdp = null;
        public SerializableIceCandidate candidate = null;

        public SignalData()
        {
        }

        public SignalData(SdpMessage sdpMessage)
        {
            // Message types other than offer or answer map to a null type string.
            this.type = ToSignalDataString(sdpMessage.Type);
            this.sdp = sdpMessage.Content;
        }

        public SignalData(IceCandidate iceCandidate)
        {
            this.candidate = new SerializableIceCandidate()
            {
                candidate = iceCandidate.Content,
                sdpMLineIndex = iceCandidate.SdpMlineIndex,
                sdpMid = iceCandidate.SdpMid
            };
        }

        /// <summary>
        /// Round-trips with the SdpMessage constructor only for offer and answer; other types come
        /// back as the enum default.
        /// </summary>
        public SdpMessage ToSdpMessage()
        {
            return new SdpMessage()
            {
                Type = this.ToSdpMessageType(),
                Content = this.sdp
            };
        }

        public SdpMessageType ToSdpMessageType()
        {
            // A null or unrecognized type string falls through to the enum's default value rather
            // than throwing, so callers cannot tell it apart from a real value of that default.
            switch (this.type)
            {
                case SignalData.SdpTypeOffer:
                    return SdpMessageType.Offer;
                case SignalData.SdpTypeAnswer:
                    return SdpMessageType.Answer;
                default:
                    return default(SdpMessageType);
            }
        }

        public string ToSignalDataString(SdpMessageType messageType)
        {
            switch (messageType)
            {
                case SdpMessageType.Offer:
                    return SignalData.SdpTypeOffer;
                case SdpMessageType.Answer:
                    return SignalData.SdpTypeAnswer;
                default:
                    return null;
            }
        }
    }
}
