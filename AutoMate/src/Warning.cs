// Checks the registry for a value of a specific dialog box.
// A value of 0 indicates to show the dialog box, while a value of 1 tells it to be disabled.

using System;
using System.Data;
using System.Windows.Forms;
using PopupNotifier;
using Microsoft.Win32;

namespace AutoMate	
{
	internal class Warning
	{
		Microsoft.Win32.RegistryKey _key;
		string _keyval;
		
		public Warning(string keyval)
		{
			_key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Quaroro Software" +
				"\\Auto-Mate Std 3.0");
			_keyval = keyval;
		}
		public bool IsDisabled()
		{
		    bool successful = false;

			try		//this value may not exist.
			{
				if(_key != null)
				{
					// A missing value yields 0, so the dialog shows; a value stored as another
					// type throws on the cast and is caught.
					int value = (int)_key.GetValue(_keyval,0);
					// Any nonzero value counts as disabled, not only 1.
					successful = (value != 0);
				}
			}
			catch(Exception)
			{
			}

			return successful;
		}
		public void Disable()
		{
			try
			{	
				// Stores 1 as a DWord so IsDisabled can read it back as int.
				_key.SetValue(_keyval, 1, RegistryValueKind.DWord);
			}
			catch(Exception)
			{
			}
		}
	}
}
