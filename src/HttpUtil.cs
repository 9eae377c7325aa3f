/*
 * Runs blocking HttpWebRequest calls through ThreadUtils.Run and returns a promise of the
 * response.
 */
using System;
using System.Net;
using System.Net.Security;
using RSG;
using UnityEngine;

public static class HttpUtil
{
    static HttpUtil()
    {
        // Certificate validation callback: a certificate is accepted only when it validates
        // against the installed root CAs.
		ServicePointManager.ServerCertificateValidationCallback += (o, certificate, chain, errors) => errors == SslPolicyErrors.None;
    }

    public static RSG.IPromise<HttpWebResponse> ExecuteAsync(HttpWebRequest request)
    {
        return ThreadUtils.Run(() => (HttpWebResponse)request.GetResponse());
    }

    public static RSG.IPromise<HttpWebResponse> ExecuteAsync(HttpWebRequest request, Action<System.IO.Stream> writer)
    {
        return ThreadUtils.Run(() =>
        {
            // The writer must finish writing the body to the request stream before GetResponse
            // sends the request and waits for the reply.
            var outputStream = request.GetRequestStream();
            writer(outputStream);
            return (HttpWebResponse)request.GetResponse();
        });
    }
}
