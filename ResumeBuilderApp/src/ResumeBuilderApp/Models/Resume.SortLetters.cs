using System;
using System.Collections.Generic;
using SQLite;
using SQLiteNetExtensions.Attributes;
using Newtonsoft.Json;
using JsonSubTypes;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        /// <summary>
        /// Letter 들의 SortOrder들을 정렬했지만, Resume 에 저장는 하지 않음.
        /// </summary>
        /// <param name="letterIdList"> 정렬할 Letter ID들</param>
        public Resume SortLetters(IList<Guid> letterIdList)
        {
            foreach (var letter in Letters)
            {
                if (letterIdList.IndexOf(letter.Uuid) < 0)
                    letter.SortOrder = 999;
                else
                    letter.SortOrder = letterIdList.IndexOf(letter.Uuid) + 1;
            }

            return this;
        }
    }
}
