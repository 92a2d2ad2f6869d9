using System.Collections;

namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// Collection class for DataMember.
    /// </summary>
    public class DataMembers : CollectionBase
    {
        #region Methods

        /// <summary>
        /// Adds a new DataMember value to the collection.
        /// </summary>
        /// <param name="dataMember">A DataMember value.</param>
        public void Add(DataMember dataMember)
        {
            List.Add(dataMember);
        }
        #endregion
    }
}
