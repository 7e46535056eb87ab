using System.Xml;

namespace GalviRex.Data.SchedulesData
{
    /// <summary>
    /// 스케쥴 데이터를 저장합니다.
    /// </summary>
    public class Schedule : GalviRex.Interface.CoreInterface
    {
        #region CoreInterface 멤버
        /// <summary>
        /// 스케쥴 데이터 클래스의 노드 형식 문자열을 반환합니다.
        /// </summary>
        /// <returns>스케쥴 데이터 클래스의 노드 형식 문자열</returns>
        public string GetNodeString()
        {
            // Schedule data has no fields yet, so its node string is always empty.
            return string.Empty;
        }
        /// <summary>
        /// 스케줄 데이터를 읽습니다.
        /// </summary>
        /// <param name="Node">노드 형식의 스케줄 데이터 입력(첫 번째 노드)</param>
        public void SetNode(XmlNode Node)
        {
        }
        #endregion
    }
}
