/*
 * Checks SignalData, the string form of WebRTC signalling messages. Wrapping an SDP message fills
 * type and sdp, while wrapping an ICE candidate fills only candidate; type strings map back to
 * SdpMessageType case-sensitively, and the Android initializer sets its flag.
 */
using Microsoft.MixedReality.WebRTC;
using Xunit;

public class SignalDataTests
{
    public SignalDataTests()
    {
        UnityEngine.EngineLoop.Reset();
    }

    // Job I3: an SDP offer and an ICE candidate go to the string form and the offer comes back.
    [Fact]
    public void SdpAndIceCandidateConvertToSignalDataAndBack()
    {
        var offer = new SignalData(new SdpMessage { Type = SdpMessageType.Offer, Content = "v=0" });
        // SdpMessageType.Offer becomes the lower-case string "offer".
        Assert.Equal("offer", offer.type);
        Assert.Equal("v=0", offer.sdp);
        Assert.Null(offer.candidate);
        var back = offer.ToSdpMessage();
        Assert.Equal(SdpMessageType.Offer, back.Type);
        Assert.Equal("v=0", back.Content);

        var ice = new SignalData(new IceCandidate { Content = "candidate:1 1 udp", SdpMlineIndex = 2, SdpMid = "audio" });
        // An ICE candidate leaves type and sdp null and carries its content, line index and mid in
        // the candidate object.
        Assert.Null(ice.type);
        Assert.Null(ice.sdp);
        Assert.Equal("candidate:1 1 udp", ice.candidate.candidate);
        Assert.Equal(2, ice.candidate.sdpMLineIndex);
        Assert.Equal("audio", ice.candidate.sdpMid);
    }

    [Fact]
    public void AndroidInitializeMarksItInitialized()
    {
        Microsoft.MixedReality.WebRTC.Unity.Android.Initialize();
        Assert.True(Microsoft.MixedReality.WebRTC.Unity.Android.IsInitialized);
    }

    [Theory]
    [InlineData("answer", SdpMessageType.Answer)]
    [InlineData("Offer", default(SdpMessageType))]
    public void TypeStringMapsCaseSensitivelyToSdpType(string type, SdpMessageType expected)
    {
        // "answer" maps to Answer and back to "answer"; "Offer" does not match because of its
        // capital O, so it yields the default type, and converting that default back yields null.
        var data = new SignalData { type = type };
        Assert.Equal(expected, data.ToSdpMessageType());
        Assert.Equal(expected == default(SdpMessageType) ? null : type, data.ToSignalDataString(expected));
    }
}
