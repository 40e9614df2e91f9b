/*
 * Contract returning a list of DigitalAttentionData for the watch named by an identifier string.
 */
using System.Collections.Generic;

namespace SyraZo
{
    public interface IDigitalAttention
    {
        List<DigitalAttentionData> GetDigitalAttention30DaysData(string identifier);
    }
}
