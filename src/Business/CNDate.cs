using System;

namespace EVVIZO.Business
{
    /// <summary>
    /// 公历和农历节日
    /// </summary>
    public class CNDate
    {
        public string GetAllHoliday()
        {
            throw new NotImplementedException("[start]");
        }
    }
}
