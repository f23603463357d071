/*
 * A single shared registry maps channel type to channel object. InitChannels must run before
 * TryGetLogic can find anything, and it registers the fake channel.
 */
using LitJson;
using System.Collections.Generic;

namespace Shark
{
    public class BillingChannelManager
    {
        private static readonly BillingChannelManager m_sInstance = new BillingChannelManager();
        public static BillingChannelManager Instance 
        { 
            get
            {
                return m_sInstance;
            }
        }

        private Dictionary<int, BillingChannel> m_dicBillingChannel = null;

        private BillingChannelManager()
        {
            m_dicBillingChannel = new Dictionary<int, BillingChannel>();
        }

        public void InitChannels()
        {
            RegisterChannel(new BillingChannelFake());
        }

        private void RegisterChannel(BillingChannel vChannel)
        {
            // Keyed by the type from the channel's JSON. A second channel with the same type is
            // ignored, so the first registration wins.
            if(!m_dicBillingChannel.ContainsKey(vChannel.GetChannelType()))
            {
                m_dicBillingChannel.Add(vChannel.GetChannelType(), vChannel);
            }
        }

        /// <summary>
        /// Returns null for a type that was never registered.
        /// </summary>
        public BillingChannel TryGetLogic(int nChannalType)
        {
            BillingChannel vLogic = null;
            m_dicBillingChannel.TryGetValue(nChannalType,out vLogic);
            return vLogic;
        }
    }
}
