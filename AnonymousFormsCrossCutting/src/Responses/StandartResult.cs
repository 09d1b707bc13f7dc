/*
 * Pairs a Result with a List<T> of data.
 */
using System;
using System.Collections.Generic;

namespace Anonymous.FormsCrossCutting.Responses
{
    public class StandartResult<T>:IDisposable
    {
        public Result Result { get; set; }
        public List<T> Data { get; set; }
  
        /// <summary>
        /// Only suppresses finalization and releases nothing, so a using block around it has no
        /// further effect.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
