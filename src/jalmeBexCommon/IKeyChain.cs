/*
 * Contract that hands out two byte arrays, a key and an initialization vector.
 */
using jalmeBexCommon.Controllers;

namespace jalmeBexCommon
{
    public interface IKeyChain
    {
        byte[] GetOrCreateKey();

        byte[] GetOrCreateIv();
    }
}
