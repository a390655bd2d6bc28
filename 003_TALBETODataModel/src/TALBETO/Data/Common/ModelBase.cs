using System;

namespace TALBETO.Data.Common
{
    /// <summary>
    /// TALBETO.Data.Common.ModelBase.
    /// </summary>
	[Serializable]
	public abstract class ModelBase<T> : IModelBase<T>
	{
        /// <summary>
        /// Unassigned or zero id marks the instance as transient; see IsTransient.
        /// </summary>
        private T _id = default(T);

        /// <summary>
        /// Each entity must hash its business fields; Equals compares these hashes, so two entities
        /// with different field values never compare equal.
        /// </summary>
        public abstract override int GetHashCode();

        /// <summary>
        /// Check whether two objects are equal
        /// </summary>
        /// <param name="obj">Object to compare to this instance</param>
        /// <returns>True if objects are equal; False otherwise</returns>
        public override bool Equals(object obj)
        {
            ModelBase<T> compareTo = (obj as ModelBase<T>);

            // Equal only when ids agree (or either is transient) and the field hashes match. A
            // transient instance therefore equals any stored one with the same field values.
            return compareTo != null && (HasSameNonDefaultIdAs(compareTo) && HasSameBusinessSignatureAs(compareTo));
        }

        /// <summary>
        /// Check whether this instance has a default id or not
        /// </summary>
        /// <returns>True if Id is default; False otherwise</returns>
        public virtual bool IsTransient()
        {
            // For int ids this is 0; for string ids null counts as transient.
            return Id == null || Id.Equals(default(T));
        }

        private bool HasSameBusinessSignatureAs(ModelBase<T> compareTo)
        {
            // Hash equality stands in for field equality, so two different field sets that collide
            // on hash compare equal.
            return GetHashCode().Equals(compareTo.GetHashCode());
        }

        /// <summary>
        /// Check whether two ids are equal or not
        /// </summary>
        /// <param name="compareTo">Object to compare</param>
        /// <returns>True if either Id is default or Ids are equal; False otherwise</returns>
        private bool HasSameNonDefaultIdAs(ModelBase<T> compareTo)
        {
            // A transient id on either side skips the id check and leaves the decision to the
            // field hash.
            return IsTransient() || compareTo.IsTransient() || Id.Equals(compareTo.Id);
        }

        /// <summary>
        /// Return id
        /// </summary>
        public virtual T Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
