/*
 * Static delegate fields through which code broadcasts a selected index or an id pair.
 */
namespace PrireVia
{
  public static class CallBackMy
  {
    public delegate void callbackEvent(int selectedIndex);
    public static callbackEvent callbackEventHandler;
    public delegate void callbackEvent2(int ad_id,int aq_id);
    public static callbackEvent2 callbackEvent2Handler;
    
  }
}
