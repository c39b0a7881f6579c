using System;
using System.Collections.Generic;
using System.IO;
using System.Collections;
using FifaLibrary10;

namespace AnimationsMaster
{
    /// <summary>
    /// One animation name with its links to collections, sequence and equivalence chain, all built
    /// while the file loads.
    /// </summary>
    public class Animation
    {
        // Animation names are stored at the beginning of the file.
        // The array is of fixed size.
        // The size of each element is variable.
        //		++ 0		int size
        //		++ 4		int nAnimations
        //		++ 8		int nVectors9
        //		++ C		int nSequences
        //		++ 10		int animationNamesSize
        //		++ 14		int standingNamesSize
        //		++ 18		int unknownSize
        //		++ 1C		name1[]				animation1 name
        //		   1C+n1	name2[]				animation2 name
        //		   1C+n1+n2 name3[]			animation2 name

        //         1C+animationNamesSize	names[]		standing animation names

        private int m_Id;
        private string m_Name;
        private int m_NameOffset;
        private int m_IsCalled;


        // list of collections where this animation is played
        private List<Collection> m_CollectedByList;

        // collection for this animation
        private Collection m_Collecting;

        // sequence animation when this animation terminates
        private Animation m_SequenceAnimation;

        // link to equivalence
        private Equivalence m_EquivalenceLink;

        // pointer to the head of equivalence list
        private EquivalenceList m_EquivalenceList;

        // link to sequence
        private Sequence m_SequenceLink;


        /// <summary>
        /// Attributes
        /// </summary>
        #region Public properties

        public int Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        public int NameOffset
        {
            get
            {
                return m_NameOffset;
            }
            set
            {
                m_NameOffset = value;
            }
        }

        /// <summary>
        /// 0 not called, 1 named in the called list, 2 through an equivalence list, 3 through a
        /// collection.
        /// </summary>
        public int IsCalled
        {
            get
            {
                return m_IsCalled;
            }
        }

        public override string ToString()
        {
            return m_Id + " " + m_Name;
        }
        #endregion

        /// <summary>
        /// Contents
        /// </summary>
        #region Public properties

        public List<Collection> CollectedByList
        {
            get
            {
                return m_CollectedByList;
            }
            set
            {
                m_CollectedByList = value;
            }
        }

        public Collection Collecting
        {
            get
            {
                return m_Collecting;
            }
            set
            {
                m_Collecting = value;
            }
        }

        public Animation SequenceAnimation
        {
            get
            {
                return m_SequenceAnimation;
            }
            set
            {
                m_SequenceAnimation = value;
            }
        }

        public Equivalence EquivalenceLink
        {
            get
            {
                return m_EquivalenceLink;
            }
            set
            {
                m_EquivalenceLink = value;
            }
        }

        public EquivalenceList EquivalenceList
        {
            get
            {
                return m_EquivalenceList;
            }
            set
            {
                m_EquivalenceList = value;
            }
        }

        public Sequence SequenceLink
        {
            get
            {
                return m_SequenceLink;
            }
            set
            {
                m_SequenceLink = value;
            }
        }
        #endregion

        /// <summary>
        /// The list is created here so that Collection.Load can add to it while reading.
        /// </summary>
        public Animation(int id)
        {
            m_Id = id;
            CollectedByList = new List<Collection>();
        }

        public void LoadName(BinaryReader r)
        {
            // Offset relative to the end of the 28-byte header, so the first name has 0.
            // Collections store this value to name their basic animation.
            m_NameOffset = (int)r.BaseStream.Position - 28;	// 0x -1C
            m_Name = FifaUtil.ReadNullTerminatedString(r);
        }

        public void SetIfCalledDirectly(ArrayList calledList)
        {
            // Overwrites any earlier mark. ArrayList.Contains compares with Equals, so only an
            // exact, case-sensitive name counts.
            m_IsCalled = calledList.Contains(m_Name) ? 1 : 0;
        }

        /// <summary>
        /// Only animations still at 0 change, and an existing mark is never lowered. A called basic
        /// animation of a collection using this one is checked first, so 3 wins over 2.
        /// </summary>
        public void SetIfCalledIndirectly(ArrayList calledList)
        {
            if (m_IsCalled == 0 && m_CollectedByList.Count > 0)
                foreach (Collection c in m_CollectedByList)
                {
                    if (c.BasicAnimation.IsCalled != 0)
                    {
                        m_IsCalled = 3;
                        break;
                    }
                }

            // The animation itself is in the list but still at 0, so it cannot mark itself.
            if (m_IsCalled == 0 && m_EquivalenceList != null)
                foreach (Animation a in m_EquivalenceList)
                {
                    if (a.IsCalled != 0)
                    {
                        m_IsCalled = 2;
                        break;
                    }
                }
        }
    }
}
