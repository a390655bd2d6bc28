/*
 * Interface declaring hash, equality and a read-only Id of type T.
 */
using System;

namespace TALBETO.Data.Common
{
    interface IModelBase<T> 
    {
        int GetHashCode();

        bool Equals(Object obj);

        T Id { get;}
    }
}
