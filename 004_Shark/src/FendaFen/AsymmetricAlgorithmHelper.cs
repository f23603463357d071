/*
 * Runs a caller's function against a fresh algorithm instance that has had an XML key string
 * loaded into it, then disposes the instance.
 */
using System;
using FendaFen;
using System.Security.Cryptography;

namespace FendaFen
{
    public class AsymmetricAlgorithmHelper<T> where T : AsymmetricAlgorithm, new()
    {
        protected static TResult Execute<TResult>(string key, Func<T, TResult> func)
        {
            using (var p = new T())
            {
                p.FromXmlString(key);
                return func(p);
            }
        }
    }
}
