/*
 * WebClient whose requests each get a configurable timeout, 60000 ms (60 seconds) unless another
 * value is passed.
 */
using System;
using System.Net;

public class TimeoutWebClient : WebClient
{
    private int _timeoutInMilliseconds;

    public int TimeoutMilliseconds
    {
        get { return _timeoutInMilliseconds; }
        set { _timeoutInMilliseconds = value; }
    }

    protected override WebRequest GetWebRequest(Uri address)
    {
        WebRequest webRequest = base.GetWebRequest(address);
        // Applied when each request is created, so changing TimeoutMilliseconds affects later
        // requests only.
        webRequest.Timeout = TimeoutMilliseconds;
        return webRequest;
    }

    private void SetTimeout(int timeoutInMilliseconds)
    {
        TimeoutMilliseconds = timeoutInMilliseconds;
    }

    public TimeoutWebClient()
    {
        SetTimeout(60000);
    }

    public TimeoutWebClient(int timeoutInMilliseconds)
    {
        SetTimeout(timeoutInMilliseconds);
    }
}
