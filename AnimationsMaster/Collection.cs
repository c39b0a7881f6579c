/*
 * Parses one collection record, which ties a basic animation, found by its name offset, to a list
 * of collected animations, and writes the record back in the same layout. The record begins with a
 * run of shorts whose length depends on one of them. After that comes either a counted list of
 * ids, stored as plain ints or as six shorts per entry, or, for type 6, a four-int head and rows
 * of sixteen shorts. Load registers the collection on the basic animation and on every collected
 * animation found in the file; Animation's called marking follows these links. RemoveAnimation and
 * AddAnimation edit the entry list and keep each entry's side data aligned with it, so Save writes
 * each entry with its own data.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace AnimationsMaster
{
    /// <summary>
    /// Storing the collections data
    /// </summary>
    public class Collection
    {
        // Element size can be 8 or 16 bit. (suggesting a 2D array with different 2nd degree size)

        // first 24 bytes are fixed for all collections.
        // if first 4 bytes is 4, that's it.
        // could be 4, 5, 0D (13), 0E (14)

        // 4
        // 5
        // 0D
        // 0E

        // Collection types:
        // -------------
        //  4
        //  5
        // 13 (0D)
        // 14 (0E)
        //  6

        private AnimationFile m_AnimationFile;
        /// <summary>
        /// Resolved in Load from the name offset; that animation's Collecting property is set to
        /// this collection.
        /// </summary>
        private Animation m_BasicAnimation;

        private int m_CollectionType;
        private int m_NameOffset;
        private int m_Unknown_08;
        private int m_Unknown_0a;
        private int m_Unknown_0c;
        private int m_Unknown_0e;
        private int m_Unknown_10;
        private int m_Unknown_12;
        private int m_Unknown_14;
        private int m_Unknown_14_A;
        private int m_Unknown_14_B;
        private int m_Unknown_16;
        private int m_Unknown_18;
        private int m_Unknown_1a;
        private int m_Unknown_1c;
        private int m_Unknown_1e;
        private int m_Unknown_20;
        private int m_Unknown_22;
        private int m_Unknown_24;
        private int m_Unknown_26;
        private int m_Unknown_28;

        /// <summary>
        /// Entry count. For type 6 it is one less than the count stored in the file.
        /// </summary>
        private int m_NCollectedAnimations;
        private Animation[] m_CollectedAnimations;

        // Strictly for type 0D and 0E and alike (so far type 13 and type 14)
        private int[] m_UnknownAdditional_0;
        /// <summary>
        /// Allocated for every collection other than type 6, but filled only when the entries use
        /// the six-short format; otherwise they stay zero and Save does not write them.
        /// </summary>
        private int[] m_UnknownAdditional_2;
        private int[] m_UnknownAdditional_4;
        private int[] m_UnknownAdditional_6;
        private int[] m_UnknownAdditional_8;

        // Strictly for type 6
        private int[,] m_Type6Arrays;
        /// <summary>
        /// Four ints read before the type 6 rows and written back unchanged.
        /// </summary>
        private int[] m_Type6Head;

        public Animation BasicAnimation
        {
            get
            {
                return m_BasicAnimation;
            }
            set
            {
                m_BasicAnimation = value;
            }
        }

        public int CollectionType
        {
            get
            {
                return m_CollectionType;
            }
            set
            {
                m_CollectionType = value;
            }
        }

        public Animation[] CollectedAnimations
        {
            get
            {
                return m_CollectedAnimations;
            }
        }

        /// <summary>
        /// Load resolves ids and name offsets through this file, so the file's animations must
        /// already be loaded.
        /// </summary>
        public Collection(AnimationFile animationFile)
        {
            m_AnimationFile = animationFile;
        }

        /// <summary>
        /// Reads the header fields, then the entries, in the same layout that Save writes.
        /// </summary>
        public void Load(BinaryReader r)
        {
            m_CollectionType = r.ReadInt32();
            m_NameOffset = r.ReadInt32();
            m_BasicAnimation = m_AnimationFile.GetAnimationByNameOffset(m_NameOffset);
            m_BasicAnimation.Collecting = this;		// Set pointer in Animation to this collection

            m_Unknown_08 = r.ReadInt16();
            m_Unknown_0a = r.ReadInt16();
            m_Unknown_0c = r.ReadInt16();
            m_Unknown_0e = r.ReadInt16();
            m_Unknown_10 = r.ReadInt16();
            m_Unknown_12 = r.ReadInt16();
            // These two extra shorts are present only when m_Unknown_0e is nonzero, which makes
            // the header 44 bytes instead of 40.
            if (m_Unknown_0e != 0)
            {
                m_Unknown_14_A = r.ReadInt16();
                m_Unknown_14_B = r.ReadInt16();
            }
            m_Unknown_14 = r.ReadInt16();
            m_Unknown_16 = r.ReadInt16();
            m_Unknown_18 = r.ReadInt16();
            m_Unknown_1a = r.ReadInt16();
            m_Unknown_1c = r.ReadInt16();
            // In debug builds these asserts check that the fields are zero for every type other
            // than 13; release builds skip the checks.
            Debug.Assert(m_CollectionType == 13 || m_Unknown_1c == 0, "type not 13 only unknown1C");
            m_Unknown_1e = r.ReadInt16();
            m_Unknown_20 = r.ReadInt16();
            m_Unknown_22 = r.ReadInt16();
            Debug.Assert(m_CollectionType == 13 || m_Unknown_22 == 0, "type not 13 only unknown22");
            m_Unknown_24 = r.ReadInt16();
            Debug.Assert(m_CollectionType == 13 || m_Unknown_24 == 0, "type not 13 only unknown24");
            m_Unknown_26 = r.ReadInt16();
            Debug.Assert(m_CollectionType == 13 || m_Unknown_26 == 0, "type not 13 only unknown26");

            if (m_CollectionType != 6)
            {
                // For every type other than 6, the entry count is a plain int with no adjustment.
                m_NCollectedAnimations = r.ReadInt32();
                m_UnknownAdditional_0 = new int[m_NCollectedAnimations];
                m_UnknownAdditional_2 = new int[m_NCollectedAnimations];
                m_UnknownAdditional_4 = new int[m_NCollectedAnimations];
                m_UnknownAdditional_6 = new int[m_NCollectedAnimations];
                m_UnknownAdditional_8 = new int[m_NCollectedAnimations];
                m_CollectedAnimations = new Animation[m_NCollectedAnimations];
                for (int i = 0; i < m_NCollectedAnimations; i++)
                {
                    int collectedAnimationId;
                    // The entry format depends on m_Unknown_0c and not on the collection type. The
                    // value 0x0D selects six shorts per entry (the id, then five extra values, 12
                    // bytes); any other value selects a four-byte id.
                    if (m_Unknown_0c != 0x0D)
                        collectedAnimationId = r.ReadInt32();
                    else
                    {
                        collectedAnimationId = r.ReadInt16();
                        m_UnknownAdditional_0[i] = r.ReadInt16();
                        m_UnknownAdditional_2[i] = r.ReadInt16();
                        m_UnknownAdditional_4[i] = r.ReadInt16();
                        m_UnknownAdditional_6[i] = r.ReadInt16();
                        m_UnknownAdditional_8[i] = r.ReadInt16();
                    }
                    // find the associate animation and store it
                    Animation collectedAnimation = m_AnimationFile.GetAnimationById(collectedAnimationId);
                    // An unknown id is kept in an animation of its own, outside the file's list, so
                    // Save writes it back.
                    if (collectedAnimation != null)
                    {
                        collectedAnimation.CollectedByList.Add(this);	// Store collection in Animation
                        m_CollectedAnimations[i] = collectedAnimation;
                    }
                    else
                        m_CollectedAnimations[i] = new Animation(collectedAnimationId);
                }
            }

            // 14 .. 26: 5A 00 00 00
            // collection type 6 +++++++++++++++++++++++++++++++++++++++++++++++++++++++
            if (m_CollectionType == 6)
            {
                // After the four-int head, the stored count is one more than the number of rows: a
                // stored 5 gives 4 rows.
                m_Type6Head = new int[4];
                m_Type6Head[0] = r.ReadInt32();
                m_Type6Head[1] = r.ReadInt32();
                m_Type6Head[2] = r.ReadInt32();
                m_Type6Head[3] = r.ReadInt32();
                m_NCollectedAnimations = r.ReadInt32() - 1;
                m_CollectedAnimations = new Animation[m_NCollectedAnimations];
                m_Type6Arrays = new int[m_NCollectedAnimations, 16];

                for (int i = 0; i < m_NCollectedAnimations; i++)
                {
                    for (int j = 0; j < 16; j++)
                    {
                        // Each row of sixteen shorts (32 bytes) is kept whole, so Save writes it
                        // back unchanged.
                        m_Type6Arrays[i, j] = r.ReadInt16();
                    }
                    // 1st int is an animation id (collected animation)
                    int collectedAnimationId = m_Type6Arrays[i, 0];

                    // find the associate animation and store it
                    Animation collectedAnimation = m_AnimationFile.GetAnimationById(collectedAnimationId);
                    if (collectedAnimation != null)
                    {
                        collectedAnimation.CollectedByList.Add(this);	// Store collection in Animation
                        m_CollectedAnimations[i] = collectedAnimation;
                    }
                    else
                        m_CollectedAnimations[i] = new Animation(collectedAnimationId);

                }
                // collection type 6 ------------------------------------------------------
            }
        }

        /// <summary>
        /// Mirrors Load field for field, with the same conditions on m_Unknown_0e, the type and
        /// m_Unknown_0c, so an unchanged collection is written with the same byte length it was
        /// read with.
        /// </summary>
        public void Save(BinaryWriter w)
        {
            w.Write(m_CollectionType);
            w.Write(m_NameOffset);
            w.Write((Int16)m_Unknown_08);
            w.Write((Int16)m_Unknown_0a);
            w.Write((Int16)m_Unknown_0c);
            w.Write((Int16)m_Unknown_0e);
            w.Write((Int16)m_Unknown_10);
            w.Write((Int16)m_Unknown_12);
            if (m_Unknown_0e != 0)
            {
                w.Write((Int16)m_Unknown_14_A);
                w.Write((Int16)m_Unknown_14_B);
            }
            w.Write((Int16)m_Unknown_14);
            w.Write((Int16)m_Unknown_16);
            w.Write((Int16)m_Unknown_18);
            w.Write((Int16)m_Unknown_1a);
            w.Write((Int16)m_Unknown_1c);
            w.Write((Int16)m_Unknown_1e);
            w.Write((Int16)m_Unknown_20);
            w.Write((Int16)m_Unknown_22);
            w.Write((Int16)m_Unknown_24);
            w.Write((Int16)m_Unknown_26);

            if (m_CollectionType != 6)
            {
                w.Write(m_NCollectedAnimations);
                for (int i = 0; i < m_NCollectedAnimations; i++)
                {
                    // Ids are taken from the entry objects, so an entry added through AddAnimation
                    // writes its own id.
                    if (m_Unknown_0c != 0x0D)
                        w.Write(m_CollectedAnimations[i].Id);
                    else
                    {
                        w.Write((Int16)m_CollectedAnimations[i].Id);
                        w.Write((Int16)m_UnknownAdditional_0[i]);
                        w.Write((Int16)m_UnknownAdditional_2[i]);
                        w.Write((Int16)m_UnknownAdditional_4[i]);
                        w.Write((Int16)m_UnknownAdditional_6[i]);
                        w.Write((Int16)m_UnknownAdditional_8[i]);
                    }
                }
            }

            if (m_CollectionType == 6)
            {
                w.Write(m_Type6Head[0]);
                w.Write(m_Type6Head[1]);
                w.Write(m_Type6Head[2]);
                w.Write(m_Type6Head[3]);
                // Adds back the one that Load subtracted.
                w.Write(m_NCollectedAnimations + 1);
                for (int i = 0; i < m_NCollectedAnimations; i++)
                    for (int j = 0; j < 16; j++)
                        w.Write((Int16)m_Type6Arrays[i, j]);
            }
        }

        /// <summary>
        /// Refuses to drop the last remaining entry, so the collection never becomes empty, and an
        /// animation it does not hold. Entries after the match move down one place and keep their
        /// order.
        /// </summary>
        public bool RemoveAnimation(Animation removedAnimation)
        {
            if (m_NCollectedAnimations <= 1)
                return false;

            // Example: removing B from [A, B, C, D] finds the match at i = 1, moves C to slot 1
            // and D to slot 2 together with their side data, then the count drops to 3 and the
            // last slot is cut off.
            bool removed = false;
            for (int i = 0; i < m_NCollectedAnimations; i++)
            {
                if (m_CollectedAnimations[i] == removedAnimation)
                    removed = true;
                else if (removed)
                {
                    m_CollectedAnimations[i - 1] = m_CollectedAnimations[i];
                    MoveEntryData(i, i - 1);
                }
            }
            if (!removed)
                return false;

            // The shift must happen before the resize, because the resize drops the last slot,
            // which by then is a copy of the slot before it.
            m_NCollectedAnimations--;
            Array.Resize(ref m_CollectedAnimations, m_NCollectedAnimations);
            ResizeEntryData();

            return true;
        }

        /// <summary>
        /// Moves the data kept beside an entry (the six-short entries' extra shorts, the type 6
        /// rows) along with it, so Save writes each entry's own data.
        /// </summary>
        private void MoveEntryData(int from, int to)
        {
            // Load allocates the extra-value arrays only for collections other than type 6, and
            // the rows only for type 6, so at most one of these two blocks runs.
            if (m_UnknownAdditional_0 != null)
            {
                m_UnknownAdditional_0[to] = m_UnknownAdditional_0[from];
                m_UnknownAdditional_2[to] = m_UnknownAdditional_2[from];
                m_UnknownAdditional_4[to] = m_UnknownAdditional_4[from];
                m_UnknownAdditional_6[to] = m_UnknownAdditional_6[from];
                m_UnknownAdditional_8[to] = m_UnknownAdditional_8[from];
            }
            if (m_Type6Arrays != null)
                for (int j = 0; j < 16; j++)
                    m_Type6Arrays[to, j] = m_Type6Arrays[from, j];
        }

        /// <summary>
        /// Appends at the end; refuses an animation already collected.
        /// </summary>
        public bool AddAnimation(Animation addedAnimation)
        {
            // Animation does not override equality, so this compares references; a different
            // object with the same id is accepted.
            if (Array.IndexOf(m_CollectedAnimations, addedAnimation) >= 0)
                return false;
            m_NCollectedAnimations++;
            Array.Resize(ref m_CollectedAnimations, m_NCollectedAnimations);
            // Array.Resize leaves the new last slot null until the next line fills it; the side
            // data grows with zeros.
            ResizeEntryData();
            m_CollectedAnimations[m_NCollectedAnimations - 1] = addedAnimation;
            // A type 6 row holds the id in its first short; the other shorts of an added row are zero.
            if (m_Type6Arrays != null)
                m_Type6Arrays[m_NCollectedAnimations - 1, 0] = addedAnimation.Id;

            return true;
        }

        /// <summary>
        /// Fits the six-short entries' extra shorts and the type 6 rows to the entry count; an
        /// added entry's are zero.
        /// </summary>
        private void ResizeEntryData()
        {
            // Called after the count changes, to fit every side array to the new count.
            if (m_UnknownAdditional_0 != null)
            {
                Array.Resize(ref m_UnknownAdditional_0, m_NCollectedAnimations);
                Array.Resize(ref m_UnknownAdditional_2, m_NCollectedAnimations);
                Array.Resize(ref m_UnknownAdditional_4, m_NCollectedAnimations);
                Array.Resize(ref m_UnknownAdditional_6, m_NCollectedAnimations);
                Array.Resize(ref m_UnknownAdditional_8, m_NCollectedAnimations);
            }
            if (m_Type6Arrays != null)
            {
                // Array.Resize handles only one dimension, so the rows are copied into a new
                // array. A two-dimensional copy runs in row order, and because the width stays 16
                // the leading rows stay intact: going from 3 rows to 4 copies 48 values, and going
                // from 4 rows to 3 copies 48 values and drops the last row.
                int[,] rows = new int[m_NCollectedAnimations, 16];
                Array.Copy(m_Type6Arrays, rows, Math.Min(m_Type6Arrays.Length, rows.Length));
                m_Type6Arrays = rows;
            }
        }

    }
}
