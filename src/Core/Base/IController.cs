/*
 * Declares a generic contract for controllers that read, count and change records of one type by
 * integer id, with writes reporting their outcome as tuples.
 */
using System;
using System.Collections.Generic;
using Advanced_JALDELIX.View;
namespace Advanced_JALDELIX.Core.Base
{
    interface IController<T>
    {
        List<T> Get();
        T Get(int id);
        List<T> Get(int[] ids);
        bool Contains(int id);
        T this[int index] { get; }
        Tuple<bool, string> Delete(int id);
        Tuple<int?, int?, bool, string> Insert(T obj);
        Tuple<int?, int?, bool, string> Update(T obj);
        int Count();
       
    }
}
