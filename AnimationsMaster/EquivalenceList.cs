/*
 * Keeps the animations of one equivalence group in link order and edits the next and head ids of
 * their Equivalence records so they match that order. InsertEquivalence places an animation before
 * the first member with an equal or larger id, and lowers the head when the new id is smaller.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace AnimationsMaster
{
    public class EquivalenceList : ArrayList
    {
        public EquivalenceList(Animation startingAnimation, Animation[] animations)
        {
            Animation animation = startingAnimation;
            int nextAnimationId = -1;
            do
            {
                this.Add(animation);
                animation.EquivalenceList = this;
                // The next id indexes the animations array directly, which relies on each
                // animation's Id matching its index; -1 ends the walk.
                if ((nextAnimationId = animation.EquivalenceLink.NextAnimationId) != -1)
                    animation = animations[nextAnimationId];

            } while (nextAnimationId != -1);
        }

        public bool RemoveEquivalence(Animation animation)
        {
            if (!this.Contains(animation))
                return false;

            int index = this.IndexOf(animation);
            this.Remove(animation);
            // The only member leaves an empty list, with nothing to relink.
            if (this.Count == 0)
                return true;
            // Relinks around the gap. Removing the last member ends the list at its predecessor,
            // removing a middle member links its predecessor to its successor, and removing the
            // first member needs no predecessor change.
            if (index == this.Count)
                ((Animation)this[index - 1]).EquivalenceLink.NextAnimationId = -1;
            else if (index > 0)
                ((Animation)this[index - 1]).EquivalenceLink.NextAnimationId = ((Animation)this[index]).Id;

            // recalculate head
            Equivalence link = ((Animation)this[0]).EquivalenceLink;
            // When the head has left, the new first member becomes the head for every remaining
            // member.
            if (animation.Id == link.HeadAnimationId)
            {
                int headAnimationId = link.CurrentAnimationId;
                foreach (Animation i in this)
                    i.EquivalenceLink.HeadAnimationId = headAnimationId;
            }

            return true;
        }
        public bool InsertEquivalence(Animation animation)
        {
            Equivalence link = ((Animation)this[0]).EquivalenceLink;
            // Needs a non-empty list. A new id below the current head becomes the head of every
            // member.
            if (animation.Id < link.HeadAnimationId)
            {
                foreach (Animation i in this)
                    i.EquivalenceLink.HeadAnimationId = animation.Id;
                animation.EquivalenceLink.HeadAnimationId = animation.Id;
            }

            int index = 0;
            for (; index < this.Count; index++)
            {
                Animation i = (Animation)this[index];
                // Example: inserting 7 into 5, 9 stops at 9, links 7 to 9 and 5 to 7, giving 5, 7,
                // 9. Inserting 3 stops at index 0, where there is no predecessor to relink.
                if (animation.Id <= i.Id)
                {
                    animation.EquivalenceLink.NextAnimationId = i.Id;
                    animation.EquivalenceLink.HeadAnimationId = link.HeadAnimationId;
                    if (index > 0)
                        ((Animation)this[index - 1]).EquivalenceLink.NextAnimationId = animation.Id;
                    this.Insert(index, animation);
                    break;
                }
            }
            // Reached only when no member had an equal or larger id; the loop then leaves index at
            // the count, and the new animation is appended after the last member.
            if (index == this.Count)
            {
                animation.EquivalenceLink.NextAnimationId = -1;
                animation.EquivalenceLink.HeadAnimationId = link.HeadAnimationId;
                ((Animation)this[index - 1]).EquivalenceLink.NextAnimationId = animation.Id;
                this.Add(animation);
            }

            return true;
        }
    }
}
