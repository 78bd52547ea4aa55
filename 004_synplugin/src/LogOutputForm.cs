using System.Windows.Forms;

namespace syn_plugin
{
	/// <summary>
	/// Shows the export log collected by CSynchroPlugin.
	/// </summary>
	public class LogOutputForm : Form
	{
		TextBox m_text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };

		public LogOutputForm()
		{
			Width = 700;
			Height = 400;
			Controls.Add(m_text);
		}

		// The caller joins lines with "\n"; the text box breaks lines only at "\r\n".
		public void SetText(string text)
		{
			m_text.Text = text.Replace("\r\n", "\n").Replace("\n", "\r\n");
			m_text.Select(0, 0);
		}
	}
}
