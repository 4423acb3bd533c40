/*
 * Returns the local current time through DateTime.Now, one shared clock for all records.
 */
using System;

namespace EVVIZO.Business
{
    public static class GetTime
    {
        //所有记录使用同一个时钟
        public static DateTime DataTimeNow()
        {
            return DateTime.Now;
        }
    }
}
