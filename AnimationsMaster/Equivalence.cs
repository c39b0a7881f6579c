/*
 * Holds one 24-byte equivalence record: the animation's own id, the next animation in its group
 * (-1 at the end) and the group's head id, followed by a float and seven shorts. EquivalenceList
 * builds and edits groups through the next and head ids, and Save writes back only these three
 * links.
 */
using System;
using System.IO;

namespace AnimationsMaster
{
    public class Equivalence
    {
        // Equivalences are stored sequencially in the file
        // there are as many equivalences as there are animations.
        // They are sequence in the order of the animations.
        // Fixed size
        private Int32 m_CurrentAnimationId;
        private Int32 m_NextAnimationId;
        private Int32 m_HeadAnimationId;
        private float m_UnknownFloat_06;
        private Int32 m_Unknown_0a;
        private Int32 m_Unknown_0c;
        private Int32 m_Unknown_0e;
        private Int32 m_Unknown_10;
        private Int32 m_Unknown_12;
        private Int32 m_Unknown_14;
        private Int32 m_Unknown_16;

        public Int32 CurrentAnimationId
        {
            get
            {
                return m_CurrentAnimationId;
            }
            set
            {
                m_CurrentAnimationId = value;
            }
        }

        public Int32 NextAnimationId
        {
            get
            {
                return m_NextAnimationId;
            }
            set
            {
                m_NextAnimationId = value;
            }
        }

        public Int32 HeadAnimationId
        {
            get
            {
                return m_HeadAnimationId;
            }
            set
            {
                m_HeadAnimationId = value;
            }
        }

        public float UnknownFloat_06
        {
            get
            {
                return m_UnknownFloat_06;
            }
            set
            {
                m_UnknownFloat_06 = value;
            }
        }

        public Equivalence()
        {
        }

        public bool Load(BinaryReader r)
        {
            // Three shorts, a float and seven shorts: 6 + 4 + 14 = 24 bytes.
            m_CurrentAnimationId = r.ReadInt16();
            m_NextAnimationId = r.ReadInt16();
            m_HeadAnimationId = r.ReadInt16();
            m_UnknownFloat_06 = r.ReadSingle();
            m_Unknown_0a = r.ReadInt16();
            m_Unknown_0c = r.ReadInt16();
            m_Unknown_0e = r.ReadInt16();
            m_Unknown_10 = r.ReadInt16();
            m_Unknown_12 = r.ReadInt16();
            m_Unknown_14 = r.ReadInt16();
            m_Unknown_16 = r.ReadInt16();

            return true;
        }

        public bool Save(BinaryWriter w)
        {
            w.Write((Int16)m_CurrentAnimationId);
            w.Write((Int16)m_NextAnimationId);
            w.Write((Int16)m_HeadAnimationId);
            // Skips the float and the seven shorts (18 bytes), so the writer ends at the next
            // record and those bytes keep their values from the file.
            w.Seek(18, SeekOrigin.Current);

            return true;
        }

        public void Reset()
        {
            // Makes the animation a group of one: it is its own head and has no next.
            m_HeadAnimationId = m_CurrentAnimationId;
            m_NextAnimationId = -1;
        }

        public void Update(Int32 nextAnimationId, Int32 headAnimationId)
        {
            m_HeadAnimationId = headAnimationId;
            m_NextAnimationId = nextAnimationId;
        }
    }
}
