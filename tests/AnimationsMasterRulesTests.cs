using System.Collections;
using System.IO;
using System.Linq;
using AnimationsMaster;
using Xunit;
using static GamesGraphicsMedia.Tests.Support;

namespace GamesGraphicsMedia.Tests
{
    public class AnimationsMasterRulesTests
    {
        /// <summary>Animations 0 to 11, with 5, 7 and 9 chained and every other one alone.</summary>
        static Animation[] Chain579()
        {
            Animation[] animations = new Animation[12];
            for (int i = 0; i < animations.Length; i++)
            {
                animations[i] = new Animation(i);
                animations[i].EquivalenceLink = new Equivalence { CurrentAnimationId = i, NextAnimationId = -1, HeadAnimationId = i };
            }
            animations[5].EquivalenceLink.Update(7, 5);
            animations[7].EquivalenceLink.Update(9, 5);
            animations[9].EquivalenceLink.HeadAnimationId = 5;
            new EquivalenceList(animations[5], animations);
            return animations;
        }

        static string Links(EquivalenceList list)
        {
            return string.Join(" ", list.Cast<Animation>().Select(a => a.Id + ">" + a.EquivalenceLink.NextAnimationId + "^" + a.EquivalenceLink.HeadAnimationId));
        }

        [Fact]
        public void EquivalenceListInsertsAndRemovesAtHeadMiddleAndTail()
        {
            Animation[] a = Chain579();
            a[5].EquivalenceList.InsertEquivalence(a[3]);
            Assert.Equal("3>5^3 5>7^3 7>9^3 9>-1^3", Links(a[5].EquivalenceList));
            a = Chain579();
            a[5].EquivalenceList.InsertEquivalence(a[6]);
            Assert.Equal("5>6^5 6>7^5 7>9^5 9>-1^5", Links(a[5].EquivalenceList));
            a = Chain579();
            a[5].EquivalenceList.InsertEquivalence(a[11]);
            Assert.Equal("5>7^5 7>9^5 9>11^5 11>-1^5", Links(a[5].EquivalenceList));

            a = Chain579();
            Assert.True(a[5].EquivalenceList.RemoveEquivalence(a[5]));
            Assert.Equal("7>9^7 9>-1^7", Links(a[7].EquivalenceList));
            a = Chain579();
            a[5].EquivalenceList.RemoveEquivalence(a[7]);
            Assert.Equal("5>9^5 9>-1^5", Links(a[5].EquivalenceList));
            a = Chain579();
            a[5].EquivalenceList.RemoveEquivalence(a[9]);
            Assert.Equal("5>7^5 7>-1^5", Links(a[5].EquivalenceList));
            Assert.False(a[5].EquivalenceList.RemoveEquivalence(a[2]));
            EquivalenceList alone = new EquivalenceList(a[2], a);
            Assert.True(alone.RemoveEquivalence(a[2]));
            Assert.Empty(alone);
        }

        [Fact]
        public void CollectionsOfEveryLayoutSaveAndReadBack()
        {
            string fileName = Path.Combine(TempFolder(), "animlist.bin");
            byte[] original = GameFolder.Program.AnimList();
            File.WriteAllBytes(fileName, original);
            AnimationFile file = new AnimationFile(fileName);
            Assert.Equal(4, file.Animations[102].Collecting.CollectionType);   // 4-byte entries
            Assert.Equal(13, file.Animations[103].Collecting.CollectionType);  // six-short entries
            Assert.Equal(5, file.Animations[105].Collecting.CollectionType);   // two extra shorts
            Assert.Equal(6, file.Animations[107].Collecting.CollectionType);
            Assert.True(file.Save());
            Assert.Equal(original, File.ReadAllBytes(fileName));

            file.Animations[103].Collecting.AddAnimation(file.Animations[60]);
            file.Animations[107].Collecting.RemoveAnimation(file.Animations[50]);
            file.Animations[105].Collecting.AddAnimation(file.Animations[61]);
            file.Animations[153].Collecting.RemoveAnimation(file.Animations[85]);   // six-short entries
            file.Animations[153].Collecting.AddAnimation(file.Animations[62]);
            file.Animations[107].Collecting.AddAnimation(file.Animations[64]);     // type 6
            Assert.False(file.Animations[102].Collecting.RemoveAnimation(file.Animations[16]));
            file.Save();
            AnimationFile again = new AnimationFile(fileName);
            int[] Ids(int id) => again.Animations[id].Collecting.CollectedAnimations.Select(c => c.Id).ToArray();
            Assert.Equal(new[] { 22, 60 }, Ids(103));
            Assert.Equal(new[] { 63, 64 }, Ids(107));
            Assert.Equal(new[] { 36, 49, 62, 61 }, Ids(105));
            Assert.Equal(new[] { 15, 28, 41 }, Ids(102));
            Assert.Equal(new[] { 72, 98, 62 }, Ids(153));
            Assert.Equal(new[] { 10, 10, 0, 20, 20, 0, 30, 30, 0, 40, 40, 0, 50, 50, 0 },
                new[] { 0, 2, 4, 6, 8 }.SelectMany(n => Field<int[]>(again.Animations[153].Collecting, "m_UnknownAdditional_" + n)));
        }

        [Fact]
        public void SaveWritesTheCollectionsAsReadWithUnknownIds()
        {
            // The first two collections swapped, and the first of them collecting id 5000, which
            // names no animation.
            byte[] original = GameFolder.Program.AnimList();
            AnimationFile file = new AnimationFile(new BinaryReader(new MemoryStream(original)));
            int offset = (int)Field<long>(file, "m_CollectionsOffset");
            byte[] swapped = original.Take(offset).Concat(original.Skip(offset + 48).Take(52)).Concat(original.Skip(offset).Take(48)).Concat(original.Skip(offset + 100)).ToArray();
            System.BitConverter.GetBytes(5000).CopyTo(swapped, offset + 52 + 44);
            string fileName = Path.Combine(TempFolder(), "animlist.bin");
            File.WriteAllBytes(fileName, swapped);
            file = new AnimationFile(fileName);
            Assert.Equal(new[] { 5000 }, file.Animations[100].Collecting.CollectedAnimations.Select(c => c.Id));
            Assert.True(file.Save());
            Assert.Equal(swapped, File.ReadAllBytes(fileName));
            file.Animations[101].Collecting.RemoveAnimation(file.Animations[8]);
            file.Save();
            Assert.Equal(swapped.Length - 4, new FileInfo(fileName).Length);
        }

        static BinaryReader Record(int first, short type, int shorts)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter w = new BinaryWriter(stream);
            w.Write(first);
            w.Write(type);
            for (short s = 1; s <= shorts; s++)
                w.Write(s);
            stream.Position = 0;
            return new BinaryReader(stream);
        }

        [Fact]
        public void SequenceLoadsTypesOneAndSixAndRefusesOthers()
        {
            Sequence sequence = new Sequence();
            BinaryReader r = Record(0, 1, 11);
            Assert.True(sequence.Load(r));
            Assert.Equal(20, r.BaseStream.Position);
            Assert.Equal(new[] { 4, 5 }, new[] { sequence.CurrentAnimationId, sequence.DestinationAnimationId });
            r = Record(0, 6, 11);
            Assert.True(sequence.Load(r));
            Assert.Equal(28, r.BaseStream.Position);
            r = Record(0, 3, 11);
            Assert.False(sequence.Load(r));
            Assert.Equal(0, r.BaseStream.Position);
            r = Record(1, 1, 11);
            Assert.False(sequence.Load(r));
            Assert.Equal(0, r.BaseStream.Position);
        }

        [Fact]
        public void SetIfCalledPutsDirectOverCollectionOverEquivalence()
        {
            AnimationFile file = new AnimationFile(new BinaryReader(new MemoryStream(GameFolder.Program.AnimList())));
            // 10 is collected by 128; 11, in 10's group, is collected by 130; 12 is only in the group.
            file.SetIfCalled(new ArrayList { GameFolder.Program.AnimationName(10), GameFolder.Program.AnimationName(128), GameFolder.Program.AnimationName(130) });
            Assert.Equal(new[] { 1, 3, 2, 0 }, new[] { 10, 11, 12, 13 }.Select(i => file.Animations[i].IsCalled));
            file.SetIfCalled(new ArrayList());
            Assert.Equal(0, file.Animations[10].IsCalled);
        }
    }
}
