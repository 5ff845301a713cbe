/*
 * Shared by the service stand-ins in stubs/ (linked into each): an HttpListener on this machine
 * that answers every request with what the stand-in's Answer gives for it.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Stubs
{
    public abstract class LocalService : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        protected LocalService(string prefix)
        {
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The answer to a request whose body (UTF-8) is given, and its content type; the stand-in may
        /// also set the response's status and headers.
        /// </summary>
        protected abstract string Answer(HttpListenerContext context, string body, out string contentType);

        /// <summary> The answer's bytes: Answer's text in UTF-8, unless the stand-in serves files. </summary>
        protected virtual byte[] AnswerBytes(HttpListenerContext context, string body, out string contentType)
        {
            return Encoding.UTF8.GetBytes(Answer(context, body, out contentType));
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException)
                {
                    return;
                }
                string body;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                string contentType;
                byte[] answer = AnswerBytes(context, body, out contentType);
                context.Response.ContentType = contentType;
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
