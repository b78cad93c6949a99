/*
 * Tells XAML bindings whether the current user holds any of the listed group roles in a bound
 * group item, as a boolean. It takes the group id and owner from one of four view model types and
 * parses the roles from the parameter. It then searches the context's project user links. The
 * group owner and admins also count, and the answer can be inverted last.
 */
using System;
using System.Linq;
using Microsoft.UI.Xaml.Data;

using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Converters
{
    using Tools = BrilaTro.Helpers.Tools;
	public class UserHasGroupRoleConverter : IValueConverter
	{
		// The input is a GroupViewModel (or group navigation)
		// The parameter is a list of grouproles, in string format, to consider
		// If any char is a "!" the result is inverted
		public virtual object Convert(object value, Type targetType, object parameter, string language)
		{
			bool result = false;
			bool invert = false;

			if(value == null)
			{
				return result;
			}

			int? grpId = null;
			string grpUserId = string.Empty;
			// A viewed user, when set, takes precedence over the logged-in user.
			string userId = Common.Tools.CurrentViewUserId ?? Tools.GetContext().CurrentUserId;

			if(value is GroupViewModel grp)
			{
				grpId = grp.Id;
				grpUserId = grp.UserId;
			}
			else if(value is UserGroupsNavigation ugn)
			{
				grpId = ugn.Group.Id;
				grpUserId = ugn.Group.UserId;
			}
			else if(value is GroupRoleViewModel rvm)
			{
				grpId = rvm.Group.Id;
				grpUserId = rvm.Group.UserId;
			}
			else if(value is UserGroupUserRolesViewModel pru)
			{
				grpId = pru.GroupId;
				grpUserId = pru.GroupOwner;
			}
			// Other value types leave grpId null and yield false, even when the parameter asks for
			// inversion.
			if(!grpId.HasValue)
			{
				// Requires a GroupViewModel (or groupnavigation)
				return false;
			}

			// A non-string parameter skips every check, so false is returned.
			if(parameter is string enumString)
			{
				// One '!' anywhere inverts the whole answer; e.g. "!A,B" is parsed as "A,B" and
				// gives true only when no role, owner or admin test passes.
				if(enumString.Contains('!', StringComparison.OrdinalIgnoreCase))
				{
					enumString = enumString.Replace("!", string.Empty);
					invert = true;
				}
				var enumRoles = Tools.ConvertNamesToEnums<GroupRoleType>(enumString, "|", ",", ":", ";");

				var ictx = Tools.GetContext();
				if((ictx.ProjectUserLinks?.Count ?? 0) == 0)
				{
					result = false;
				}
				else
				{
					// A link matches when it is this group's, is Active, its Type flags include at
					// least one requested role, and the user is listed in it as Approved.
					result = ictx.ProjectUserLinks.Where(pu => pu.Users?.Any(pru => pru.UserId == userId && pru.Status == GroupRoleUserStatus.Approved) == true 
						&& pu.GroupId == grpId && enumRoles.Any(r => pu.Type.HasFlag(r)) && pu.Status == GroupRoleStatus.Active).Any();
				}

				// The owner of the group automatically gets access
				result |= grpUserId == userId;
				result |= ictx.IsAdmin();
			}

			if(invert)
			{
				result = !result;
			}

			return result;
		}
		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
