/*
 * Reads a binary animation file front to back into Animation, Sequence, Equivalence and Collection
 * objects, linking them to each other as it goes, and can write the equivalence links and the
 * collections back into the same file. Load reads the sections in file order, since each one
 * starts where the previous one ended, except the collections, which start at a fixed offset.
 * Collections are read last because they look up animations by id and by name offset through this
 * object's lookup methods. SetIfCalled marks each animation by whether a given list of names
 * reaches it directly, through a collection or through an equivalence list.
 */
using System;
using System.IO;
using System.Collections;
using FifaLibrary10;

namespace AnimationsMaster
{
    public class AnimationFile
    {
        // Header
        //		-- +00		int size
        //		-- +04		int nAnimations
        //		-- +08		int nVectors9
        //		-- +0C		int nSequences
        //		-- +10		int animationNamesSize
        //		-- +14		int standingNamesSize
        //		-- +18		int unknownSize
        //		-- +1C		name1[]				animation1 name
        //		++ +1C+n1	name2[]				animation2 name
        //		++ +1C+n1+n2	name3[]			animation2 name

        //		++ +1C+animationNamesSize	names[]		standing animation names
        //			etc.
        //						++ Sequences[nSequences]	each 32 bytes
        //						++ Equivalences[nAnimations]	each 24 bytes
        //						++ Collection[nCollections]	only fixed size collection, description is excluded
        //			etc.

        //		-1C632B		descriptions[]
        //			etc.
        //			standings[]
        //			vectors9[][]

        // for saving purpose only
        private string m_FileName;
        /// <summary>
        /// Result of Load; false when the first int is not 0x0E.
        /// </summary>
        private bool m_Loaded;

        // attributes
        private int m_NAnimations;
        /// <summary>
        /// Names passed to SetIfCalled; an animation whose name is in this list counts as called
        /// directly.
        /// </summary>
        private ArrayList m_CalledList;
        private int m_NVectors9;
        private int m_NSequences;
        private int m_AnimationNamesSize;
        private int m_StandingNamesSize;
        private int m_UnknownSize;

        // contents
        private Animation[] m_Animations;
        private Sequence[] m_Sequences;
        /// <summary>
        /// Stream positions where these sections begin, taken during Load; Save seeks to the
        /// equivalences and collections positions to overwrite those sections in place.
        /// </summary>
        private long m_SequencesOffset;
        private Equivalence[] m_Equivalences;
        private long m_EquivalencesOffset;
        private Collection[] m_Collections;
        private long m_CollectionsOffset;
        /// <summary>
        /// Sections kept as raw bytes; of these, Save writes only the trailing bytes again, after
        /// the collections.
        /// </summary>
        private byte[] m_StandingNames;
        private byte[] m_Descriptions;
        private int[,] m_Vectors9;
        private byte[] m_Maps;
        private int m_MapSize;

        public int NAnimations
        {
            get
            {
                return m_NAnimations;
            }
        }

        public ArrayList CalledList
        {
            get
            {
                return m_CalledList;
            }
            set
            {
                m_CalledList = value;
            }
        }

        public Animation[] Animations
        {
            get
            {
                return m_Animations;
            }
        }


        /// <summary>
        /// Opens the file read-only and closes it again once Load finishes or throws; the name is
        /// kept so Save can reopen the same file.
        /// </summary>
        public AnimationFile(string fileName)
        {
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            if (fs == null)
                return;

            BinaryReader r = new BinaryReader(fs);
            if (r == null)
                return;

            try
            {
                m_Loaded = Load(r);
            }
            finally
            {
                r.Close();
                fs.Close();
            }
            m_FileName = fileName;
        }

        /// <summary>
        /// Loads from a reader that the caller keeps open and closes; this constructor stores no
        /// file name.
        /// </summary>
        public AnimationFile(BinaryReader r)
        {
            m_Loaded = Load(r);
        }

        /// <summary>
        /// Expects the reader to be at the start of the file, because the name offsets and the
        /// standing names position are computed from absolute stream positions.
        /// </summary>
        public bool Load(BinaryReader r)
        {
            int identity = r.ReadInt32();
            // Returns false before reading anything else when the first int differs, since every
            // later section depends on the counts that follow it.
            if (identity != 0x0E)
                return false;

            // attributes
            m_NAnimations = r.ReadInt32();
            m_NVectors9 = r.ReadInt32();
            m_NSequences = r.ReadInt32();
            m_AnimationNamesSize = r.ReadInt32();
            m_StandingNamesSize = r.ReadInt32();
            m_UnknownSize = r.ReadInt32();

            // animations
            m_Animations = new Animation[m_NAnimations];
            // Names are null-terminated strings stored back to back. Each animation's Id is its
            // index, so animation i has Id i.
            for (int i = 0; i < m_NAnimations; i++)
            {
                m_Animations[i] = new Animation(i);
                m_Animations[i].LoadName(r);
            }

            // standing animations names
            r.BaseStream.Position = m_AnimationNamesSize + 28;
            // The position set above skips the seven-int header (28 bytes) and the animation names
            // block, so it does not depend on how many bytes the name loop consumed.
            m_StandingNames = r.ReadBytes(m_StandingNamesSize);

            // vectors9
            m_Vectors9 = new int[m_NVectors9, 9];
            // The vectors are stored column by column: all first values, then all second values,
            // and so on. With two vectors the reads fill [0,0], [1,0], [0,1], [1,1], and so on up
            // to [1,8].
            for (int j = 0; j < 9; j++)
                for (int i = 0; i < m_NVectors9; i++)
                    m_Vectors9[i, j] = r.ReadInt32();

            // sequences
            m_Sequences = new Sequence[m_NSequences];
            m_SequencesOffset = r.BaseStream.Position;
            // Each sequence links its current animation to its destination. A current id with no
            // matching animation leaves the sequence only in the array, and a destination id with
            // no match sets SequenceAnimation to null.
            for (int i = 0; i < m_NSequences; i++)
            {
                Sequence s = new Sequence();
                s.Load(r);

                // map sequence to animations
                Animation animation = GetAnimationById(s.CurrentAnimationId);
                if (animation != null)
                {
                    animation.SequenceAnimation = GetAnimationById(s.DestinationAnimationId);
                    animation.SequenceLink = s;
                }
                m_Sequences[i] = s;
            }

            // equivalences
            m_Equivalences = new Equivalence[m_NAnimations];
            m_EquivalencesOffset = r.BaseStream.Position;
            // One equivalence per animation, in animation order, so record i belongs to animation
            // i.
            for (int i = 0; i < m_NAnimations; i++)
            {
                Equivalence e = new Equivalence();
                e.Load(r);
                m_Animations[i].EquivalenceLink = e;
                m_Equivalences[i] = e;
            }

            // map equivalences to animations
            for (int i = 0; i < m_NAnimations; i++)
            {
                // An animation that is its own head starts a list. The EquivalenceList constructor
                // follows the next links from it and points each member at the list, so no
                // separate assignment is needed here.
                if (m_Animations[i].Id == m_Animations[i].EquivalenceLink.HeadAnimationId)
                    new EquivalenceList(m_Animations[i], m_Animations);
            }

            // various attributes
            m_CollectionsOffset = 0x13BF90;

            // Descriptions
            Int32 descriptionSize = (int)(m_CollectionsOffset - r.BaseStream.Position);
            // Everything between the end of the equivalences and the fixed collections offset is
            // kept as raw bytes.
            m_Descriptions = r.ReadBytes(descriptionSize);

            // Collections
            const int XMAX_COLLECTION = 856;
            // The collection count is fixed at 856 and is not read from the header.
            m_Collections = new Collection[XMAX_COLLECTION];
            for (int i = 0; i < XMAX_COLLECTION; i++)
            {
                m_Collections[i] = new Collection(this);
                m_Collections[i].Load(r);
            }

            // Unknown at the end of file
            m_MapSize = (int)(r.BaseStream.Length - r.BaseStream.Position);
            // Whatever follows the collections, up to the end of the stream, is kept so Save can
            // write it after them.
            m_Maps = r.ReadBytes(m_MapSize);

            return true;
        }

        public bool Save()
        {
            // Opened without truncation, so sections are overwritten in place; the length is set
            // after the remaining bytes, so a shorter collections section leaves no stale tail.
            FileStream fs = new FileStream(m_FileName, FileMode.Open, FileAccess.ReadWrite);
            if (fs == null)
                return false;

            BinaryWriter w = new BinaryWriter(fs);
            if (w == null)
                return false;

            // save equivalences
            w.BaseStream.Position = m_EquivalencesOffset;
            // Each equivalence writes only its links and skips the rest of its 24 bytes, so this
            // loop must start exactly at the recorded offset.
            for (int i = 0; i < m_NAnimations; i++)
                m_Animations[i].EquivalenceLink.Save(w);

            // save collections
            w.BaseStream.Position = m_CollectionsOffset;
            // Collections have variable length and are rewritten one after another from the fixed
            // offset; a collection that grew or shrank moves every later collection and the
            // trailing bytes.
            for (int i = 0; i < m_Collections.Length; i++)
                m_Collections[i].Save(w);

            // save remaining
            w.Write(m_Maps);
            fs.SetLength(fs.Position);

            w.Close();
            fs.Close();

            return true;
        }

        /// <summary>
        /// Linear scans; each returns the first match, or null when nothing matches.
        /// </summary>
        public Animation GetAnimationById(int id)
        {
            for (int i = 0; i < m_NAnimations; i++)
                if (m_Animations[i].Id == id)
                    return m_Animations[i];
            return null;
        }

        public Animation GetAnimationByName(string name)
        {
            for (int i = 0; i < m_NAnimations; i++)
                if (m_Animations[i].Name == name)
                    return m_Animations[i];
            return null;
        }

        public Animation GetAnimationByNameOffset(int nameOffset)
        {
            for (int i = 0; i < m_NAnimations; i++)
                if (m_Animations[i].NameOffset == nameOffset)
                    return m_Animations[i];
            return null;
        }

        /// <summary>
        /// An animation called directly gets 1. An animation collected by a collection whose basic
        /// animation is called gets 3. A member of an equivalence list with a called member gets 2.
        /// The second indirect pass reaches animations whose source was marked only later in the
        /// first pass, for example an animation at index 0 whose list member at index 5 is marked
        /// during that pass.
        /// </summary>
        public void SetIfCalled(ArrayList calledList)
        {
            m_CalledList = calledList;

            // Set called for all animations loaded from file
            foreach (Animation animation in m_Animations)
                animation.SetIfCalledDirectly(m_CalledList);

            // Propagate called backwards, to the animations from collection
            foreach (Animation animation in m_Animations)
                animation.SetIfCalledIndirectly(m_CalledList);

            // Propagate called forwards, to other animations in equivalence list
            foreach (Animation animation in m_Animations)
                animation.SetIfCalledIndirectly(m_CalledList);
        }

    }
}
