/*
 * Sales parameter shapes 1–3 whose StringValue labels repeat the member names exactly.
 */
using System;
using System.Collections.Generic;

namespace TorvoVel.Enums
{
    public enum SalesParameterType
    {
        [StringValue("String")]
        String = 1,
        [StringValue("List")]
        List = 2,
        [StringValue("MultiValueList")]
        MultiValueList = 3
    }
}
