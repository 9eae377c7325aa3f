using System;
using System.Net;
using RSG;
using UnityEngine;

public static class HttpUtil
{
    static HttpUtil()
    {
        // Certificate validation callback.
        // This currently ALWAYS ACCEPTS EVERYTHING because the FTUE API servers use a certificate
        // issued by the Go Daddy CA, whose root CA is not installed by default.
		ServicePointManager.ServerCertificateValidationCallback += (o, certificate, chain, errors) => true;
    }

    public static RSG.IPromise<HttpWebResponse> ExecuteAsync(HttpWebRequest request)
    {
        return ThreadUtils.Run(() => (HttpWebResponse)request.GetResponse());
    }

    public static RSG.IPromise<HttpWebResponse> ExecuteAsync(HttpWebRequest request, Action<System.IO.Stream> writer)
    {
        return ThreadUtils.Run(() =>
        {
            var outputStream = request.GetRequestStream();
            writer(outputStream);
            return (HttpWebResponse)request.GetResponse();
        });
    }
}
