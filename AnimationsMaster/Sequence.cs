/*
 * Reads one sequence record, which holds the animation that ends and the animation that follows,
 * with the body layout chosen by a type short. Load consumes 20 bytes for type 1 and 28 bytes for
 * type 6, and restores the stream position for any other input.
 */
using System;
using System.IO;

namespace AnimationsMaster
{
    /// <summary>
    /// Stores the animations mapping
    /// For example, current animation who ends and the next animation who starts.
    /// Fixed size
    /// </summary>
    public class Sequence
    {
        private Int32 m_CurrentAnimationId;
        private Int32 m_DestinationAnimationId;

        private Int32 m_Type;
        private Int32 m_Unknown_06;
        private Int32 m_Unknown_08;
        private Int32 m_Unknown_0a;
        private Int32 m_Unknown_10;
        private Int32 m_Unknown_12;
        private Int32 m_Unknown_14;
        private Int32 m_Unknown_16;
        private Int32 m_Unknown_18;
        private Int32 m_Unknown_1a;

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

        public Int32 DestinationAnimationId
        {
            get
            {
                return m_DestinationAnimationId;
            }
            set
            {
                m_DestinationAnimationId = value;
            }
        }

        public Sequence()
        {
        }

        public bool Load(BinaryReader r)
        {
            long offset = r.BaseStream.Position;

            // A record must begin with an int of zero; otherwise the position is put back and
            // false is returned, leaving the stream where the caller had it.
            int unknown = r.ReadInt32();
            if (unknown != 0)
            {
                r.BaseStream.Position = offset;
                return false;
            }
            m_Type = r.ReadInt16();

            // Both known types put the current and destination ids at the same place, after three
            // shorts; type 6 adds four more shorts at the end.
            switch (m_Type)
            {
                case 1:
                    m_Unknown_06 = r.ReadInt16();
                    m_Unknown_08 = r.ReadInt16();
                    m_Unknown_0a = r.ReadInt16();
                    m_CurrentAnimationId = r.ReadInt16();
                    m_DestinationAnimationId = r.ReadInt16();
                    m_Unknown_10 = r.ReadInt16();
                    m_Unknown_12 = r.ReadInt16();
                    return true;
                case 6:
                    m_Unknown_06 = r.ReadInt16();
                    m_Unknown_08 = r.ReadInt16();
                    m_Unknown_0a = r.ReadInt16();
                    m_CurrentAnimationId = r.ReadInt16();
                    m_DestinationAnimationId = r.ReadInt16();
                    m_Unknown_10 = r.ReadInt16();
                    m_Unknown_12 = r.ReadInt16();
                    m_Unknown_14 = r.ReadInt16();
                    m_Unknown_16 = r.ReadInt16();
                    m_Unknown_18 = r.ReadInt16();
                    m_Unknown_1a = r.ReadInt16();
                    return true;
                // Unknown types rewind to the start of the record, including the zero int already
                // read.
                default:
                    r.BaseStream.Position = offset;
                    return false;
            }
        }
    }
}
