/*
 * Pairs a list of items with a Result status worked out once, in the list-taking constructor; the
 * parameterless constructor leaves both properties unset.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Anonymous.WebAPI.Models
{
    public class ResponseContent<T> : IDisposable
    {
        public Result Result {get;set;}
        public List<T> Data {get;set;}

        public ResponseContent(List<T> data)
        {
            Data = data;
            Result = CheckList(Data);
        }

        public ResponseContent()
        {
        }

        /// <summary>
        /// A null list gives Result.Null, an empty list gives Result.Fail, and one or more items
        /// give Result.Success; later changes to Data do not update Result.
        /// </summary>
        private Result CheckList(List<T> list)
        {
            if (list != null)
            {
                if(list.Count() == 0)
                    return Result.Fail;
                else 
                    return Result.Success;
            }
            return Result.Null;
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
