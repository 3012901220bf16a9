using System;
using System.Collections.Generic;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        /// <summary> Pass a list of Uuids, number this Resume's sections by their position in that list </summary>
        /// <param name="sectionIdList">List of section Uuids</param>
        public Resume SortSections(IList<Guid> sectionIdList)
        {
            foreach (var section in Sections)
            {
                var pos = sectionIdList.IndexOf(section.Uuid) + 1;
                if (pos < 1)
                {
                    section.SortOrder = 999;
                    continue;
                }

                section.SortOrder = pos;
            }

            return this;
        }
    }
}
