using Android.OS;
using Android.Security;
using Java.Security;
using Java.Util;
using Javax.Crypto;
using Java.Math;
using Java.Security.Spec;
using Android.Content;
using jalmeBexCommon.Controllers;

namespace jalmeBexCommon
{
    /// <summary>
    /// Supplies the key and IV for local encryption, creating them on first use and returning the
    /// same ones afterwards.
    /// </summary>
    public interface IKeyChain
    {
        byte[] GetOrCreateKey();

        byte[] GetOrCreateIv();
    }
}
