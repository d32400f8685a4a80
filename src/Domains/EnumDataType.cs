/*
 * Value kinds numbered from 1, so a default zero maps to no member.
 */
using System;

namespace Z.Data.Domains
{
    public enum EnumDataType
    {
        Int = 1,
        Long = 2,
        String = 3,
        Bool = 4,
    }
}
