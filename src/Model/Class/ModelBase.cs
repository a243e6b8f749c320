using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;

namespace Transport.Model.Class
{
    /// <summary>
    /// Base of every entity: the id and the save/delete/refresh calls, each in its own committed transaction.
    /// Errors (a foreign key that blocks a delete, say) propagate to the caller.
    /// </summary>
    public abstract class ModelBase
    {
        public virtual int Id { get; protected set; }

        public virtual void Save(ISession session)
        {
            using (var tx = session.BeginTransaction())
            {
                session.SaveOrUpdate(this);
                tx.Commit();
            }
        }

        public virtual void Delete(ISession session)
        {
            using (var tx = session.BeginTransaction())
            {
                session.Delete(this);
                try
                {
                    tx.Commit();
                }
                catch
                {
                    // A failed flush leaves the delete queued in the session, and every later flush
                    // (a grid saving its layout, say) would retry it: the session forgets it.
                    session.Clear();
                    throw;
                }
            }
        }

        public virtual void Refresh(ISession session)
        {
            session.Refresh(this);
        }

        public static T SGetById<T>(int id, ISession session) where T : ModelBase
        {
            return session.Get<T>(id);
        }

        public static IList<T> LoadAll<T>(ISession session) where T : ModelBase
        {
            return session.Query<T>().ToList();
        }
    }
}
