/*
 * Holds a cluster's key, display label and member count, and orders clusters by key. String keys
 * compare case-insensitively under the current culture, and other IComparable keys use their own
 * comparison.
 */
using System;

namespace Lorrono
{
    public class Cluster : ICluster, IComparable
    {
        private int count;
        private string displayLabel;
        private object clusterKey;

        #region public API

        public Cluster(object key)
        {
            // A new cluster starts with a count of one.
            Count = 1;
            ClusterKey = key;
        }


        public override string ToString()
        {
            // Falls back to "[empty]" while no label has been set.
            return DisplayLabel ?? "[empty]";
        }

        #endregion

        #region ICluster Members

        public int Count
        {
            get { return count; }
            set { count = value; }
        }

        public string DisplayLabel
        {
            get { return displayLabel; }
            set { displayLabel = value; }
        }

        public object ClusterKey
        {
            get
            {
                return clusterKey;
            }
            set
            {
                clusterKey = value;
            }
        }

        #endregion

        #region IComparable Members

        public int CompareTo(object other)
        {
            // Null, DBNull or non-cluster arguments sort before this cluster.
            if (other == null || other == DBNull.Value)
            {
                return 1;
            }

            ICluster otherCluster = other as ICluster;
            if (otherCluster == null)
            {
                return 1;
            }

            string thisKey = ClusterKey as string;

            if (thisKey != null)
            {
                // If the other key is not a string it becomes null here, and String.Compare ranks
                // null below any string, giving 1.
                return String.Compare(thisKey, otherCluster.ClusterKey as string, StringComparison.CurrentCultureIgnoreCase );
            }

            IComparable thisComp = ClusterKey as IComparable;
            if (thisComp != null)
            {
                return thisComp.CompareTo(otherCluster.ClusterKey);
            }

            // A key that is neither a string nor IComparable, including a null key, sorts before
            // every cluster.
            return -1;
        }

        #endregion
    }
}
