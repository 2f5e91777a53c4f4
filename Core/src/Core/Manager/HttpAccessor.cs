/*
 * Runs one HTTP request at a time through a WWW handler that FixedUpdate polls. StartRequestGet
 * (Lua callback) or StartRequestPost (C# callback) stores the URL, form, timeout and retry flag.
 * FixedUpdate then counts the timeout down and retries once if asked. In the end it hands the
 * callback either the response text or a string starting with "[error] ". Callbacks are cleared
 * and the handler is disposed before any callback runs, and Reset stops polling without calling
 * anything.
 */
using UnityEngine;
using System.Net;
using Core.Manager;

namespace Core.Manager
{
    public class HttpAccessor : ISingleton<HttpAccessor>
    {

        public override void Dispose()
        {
        }

        public HttpWebRequest currentRequest;

        /// <summary>
        /// Lua function for a request started by StartRequestGet. It is called with the response
        /// text or with an error string.
        /// </summary>
        private LuaInterface.LuaFunction currentCallback;

        /// <summary>
        /// C# callback for StartRequestPost. It gets the same kind of string as the Lua callback.
        /// </summary>
        public System.Action<string> currentCallbackPost;

        private WWW httpHandler;

        /// <summary>
        /// True while a handler is being polled. Both start methods return at once when it is set,
        /// so a second request is dropped with no callback.
        /// </summary>
        private bool downloading;

        /// <summary>
        /// Milliseconds left for the current attempt. FixedUpdate lowers it each tick and treats a
        /// negative value as a timeout.
        /// </summary>
        private float timeout = 3000f;

        private string lastError = string.Empty;


        /// <summary>
        /// When true, a timeout or error starts one more attempt instead of failing. StartRetryOnce
        /// sets it false, so there is at most one retry.
        /// </summary>
        private bool retryOnce = false;

        /// <summary>
        /// Keeps the starting timeout so a retry gets the full time again, not what is left in
        /// timeout.
        /// </summary>
        private float nextTimeout = 3000f;
        /// <summary>
        /// The URL and form are kept so StartRetryOnce can rebuild the same request.
        /// </summary>
        private string urlPath = string.Empty;
        private WWWForm postForm;

        /// <summary>
        /// Starts a form post with a C# callback; time is in milliseconds. once defaults to true
        /// here, so a post retries once unless told otherwise.
        /// </summary>
        public void StartRequestPost(string url, WWWForm post,
            System.Action<string> callback, bool once = true, int time = 3000)
        {
            if (this.downloading)
            {
                return;
            }

            this.lastError = string.Empty;
            this.downloading = false;
            if (post != null)
                this.httpHandler = new WWW(url, post);
            if (this.httpHandler == null)
            {
                if (callback != null)
                {
                    // Errors reach the callback through the same string parameter as response
                    // text, marked by the "[error] " prefix.
                    this.lastError = "[error] create handler";
                    callback(lastError);
                }
                return;
            }

            this.postForm = post;
            this.urlPath = url;
            this.retryOnce = once;
            this.nextTimeout = time;
            this.downloading = true;
            this.timeout = time;

            this.currentCallbackPost = callback;
        }

        /// <summary>
        /// Starts a GET, or a post when a form is given, and reports to a Lua function. By default
        /// it does not retry.
        /// </summary>
        public void StartRequestGet(string url, LuaInterface.LuaFunction callback,
            int time, bool once = false, WWWForm post = null)
        {
            if (this.downloading)
            {
                return;
            }

            this.lastError = string.Empty;
            this.downloading = false;

            if (post != null)
                this.httpHandler = new WWW(url, post);
            else
                this.httpHandler = new WWW(url);

            if (this.httpHandler == null)
            {
                if (callback != null)
                {
                    this.lastError = "[error] create handler";
                    callback.Call(lastError);
                }

                return;
            }

            this.postForm = post;
            this.urlPath = url;
            this.retryOnce = once;
            this.nextTimeout = time;
            this.downloading = true;
            this.timeout = time;
            this.currentCallback = callback;
        }

        /// <summary>
        /// Rebuilds the request from urlPath and postForm and restarts the countdown from
        /// nextTimeout. FixedUpdate calls it after setting downloading false.
        /// </summary>
        private void StartRetryOnce()
        {
            lastError = string.Empty;

            if (this.postForm != null)
                this.httpHandler = new WWW(urlPath, postForm);
            else
                this.httpHandler = new WWW(urlPath);

            if (this.httpHandler == null)
            {
                if (this.currentCallback != null)
                {
                    this.lastError = "[error] create handler";
                    this.currentCallback.Call(lastError);
                    this.httpHandler.Dispose();
                }
                return;
            }

            this.retryOnce = false;
            this.downloading = true;
            this.timeout = this.nextTimeout;
        }


        /// <summary>
        /// Polls the active handler once per call and finishes it by timeout, error or success.
        /// </summary>
        public override void FixedUpdate()
        {
            base.Update();

            var delay = Time.deltaTime;

            if (this.downloading == false)
            {
                return;
            }

            if (this.httpHandler == null)
            {
                return;
            }

            // A tick longer than 0.04 s counts as 0.033 s, so a stall drains the timeout slowly.
            // For example, a 0.5 s hitch removes only 33 of 3000 ms.
            if (delay > 0.04f)
            {
                delay = 0.033f;
            }

            // Seconds become milliseconds here. At 0.02 s per tick, a 3000 ms timeout runs out
            // after 150 ticks.
            this.timeout -= delay * 1000;

            if (this.httpHandler.isDone == false)
            {
                if (this.timeout < 0f)
                {
                    // With no callback set, a timeout only stops polling.
                    this.downloading = false;

                    // A retry is only tried when some callback is waiting.
                    if (this.currentCallback != null || this.currentCallbackPost != null)
                    {
                        if (this.retryOnce == true)
                        {
                            this.StartRetryOnce();
                        }
                        else
                        {
                            this.lastError = "[error] timeout";
                            // Both callbacks are taken and the fields cleared before disposing and
                            // calling. A callback that starts a new request therefore keeps its
                            // own callback and handler.
                            var failCallback = this.currentCallback;
                            var failCallbackPost = this.currentCallbackPost;
                            this.currentCallback = null;
                            this.currentCallbackPost = null;
                            this.httpHandler.Dispose();
                            if (failCallback != null)
                                failCallback.Call(lastError);
                            if (failCallbackPost != null)
                                failCallbackPost(lastError);
                        }
                    }
                }

                return;
            }


            // Reached only once isDone is true. A non-empty error goes through the same
            // retry-or-fail path as a timeout, with the error text after the prefix.
            if (string.IsNullOrEmpty(this.httpHandler.error) == false)
            {
                this.downloading = false;

                if (this.currentCallback != null || this.currentCallbackPost != null)
                {
                    if (this.retryOnce == true)
                    {
                        this.StartRetryOnce();
                    }
                    else
                    {
                        this.lastError = "[error] " + this.httpHandler.error;
                        var failCallback = this.currentCallback;
                        var failCallbackPost = this.currentCallbackPost;
                        this.currentCallback = null;
                        this.currentCallbackPost = null;
                        this.httpHandler.Dispose();
                        if (failCallback != null)
                            failCallback.Call(lastError);
                        if (failCallbackPost != null)
                            failCallbackPost(lastError);
                    }
                }

                return;
            }


            // The flag is cleared first so a callback can start the next request at once.
            this.downloading = false;

            var doneCallback = this.currentCallback;
            var doneCallbackPost = this.currentCallbackPost;
            this.currentCallback = null;
            this.currentCallbackPost = null;
            // The text is read before Dispose, which releases the handler.
            var doneText = this.httpHandler.text;
            this.httpHandler.Dispose();
            if (doneCallback != null)
            {
                doneCallback.Call(doneText);
            }
            if (doneCallbackPost != null)
            {
                doneCallbackPost(doneText);
            }
        }

        /// <summary>
        /// Stops polling, so FixedUpdate returns early and no callback runs for the current
        /// handler. The timeout goes back to 3000 ms.
        /// </summary>
        public void Reset()
        {
            this.downloading = false;
            this.currentRequest = null;
            this.timeout = 3000f;
            this.currentCallback = null;
        }

    }
}
