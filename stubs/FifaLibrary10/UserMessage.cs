// Stand-in for UserMessage of the maker's library FifaLibrary10: the numbered messages the parts
// show.
using System.Windows.Forms;

namespace FifaLibrary10
{
    public class UserMessage
    {
        /// <summary>Shows the message of that number and returns the button the user pressed.</summary>
        public DialogResult ShowMessage(int id)
        {
            switch (id)
            {
                case 1:
                    return MessageBox.Show("Do you want to save the changes?", "Message " + id, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                case 10004:
                    return MessageBox.Show("The game folder was not found.", "Message " + id, MessageBoxButtons.OK, MessageBoxIcon.Error);
                case 10029:
                    return MessageBox.Show("There are no set-play files in the folder.", "Message " + id, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                case 10030:
                    return MessageBox.Show("The set-play archive is not among the game's files.", "Message " + id, MessageBoxButtons.OK, MessageBoxIcon.Error);
                case 10031:
                    return MessageBox.Show("The set-play archive could not be opened.", "Message " + id, MessageBoxButtons.OK, MessageBoxIcon.Error);
                default:
                    return MessageBox.Show("Message " + id, "Message " + id);
            }
        }
    }
}
