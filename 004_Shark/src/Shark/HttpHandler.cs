using System;
using System.Collections.Specialized;

namespace Shark
{
    /// <summary>
    /// One GM HTTP query handed to a GMQuery method: its parameters in, its answer out.
    /// </summary>
    public class HttpHandler
    {
        private readonly NameValueCollection m_Query;
        private readonly Action<string> m_Answer;

        public HttpHandler(NameValueCollection query, Action<string> answer)
        {
            m_Query = query ?? new NameValueCollection();
            m_Answer = answer;
        }

        public NameValueCollection GetQueryString()
        {
            return m_Query;
        }

        public void AnswerQuery(string text)
        {
            if (m_Answer != null)
            {
                m_Answer(text);
            }
        }
    }
}
