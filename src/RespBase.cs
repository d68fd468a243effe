/*
 * Base class of the RespST007Inner, RespST008Inner, RespST009Inner and RespST010Inner reply
 * wrappers; it declares no members, so each wrapper's state is only its own response payload.
 */
using System;

namespace GalmeNo
{
    /// <summary>
    /// Common base of the gateway reply wrappers; it is not public, like the wrappers that derive
    /// from it.
    /// </summary>
    class RespBase
    {
    }
}
