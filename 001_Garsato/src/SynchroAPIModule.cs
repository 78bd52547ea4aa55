/*
 * An empty public class whose only member is a parameterless constructor.
 */
namespace Garsato {
public class SynchroAPI {
  public SynchroAPI() {
  }
}

}
