/*
 * Holds one string key and its string value, both null until set through the constructor or
 * setters; ToString returns only the value, so a list or combo box holding these items shows the
 * value.
 */
using System;

internal class KeyValueItem
{
    private String objKey = null;
    private String objValue = null;

    public KeyValueItem()
    {
    }
    public KeyValueItem(String v_objKey,String v_objValue)
    {
        objKey = v_objKey;
        objValue = v_objValue;
    }
    public void setKey(String v_objKey)
    {
        objKey = v_objKey;
    }
    public void setValue(String v_objValue)
    {
        objValue = v_objValue;
    }
    public String getKey()
    {
        return objKey;
    }
    public String getValue()
    {
        return objValue;
    }
    public override String ToString()
    {
        return objValue;
    }
}
