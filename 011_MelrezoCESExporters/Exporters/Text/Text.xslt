<?xml version="1.0" encoding="utf-8"?>
<!-- Writes each exported record's attribute values, with their units, as plain text. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:e="http://www.vendor.example/exports">
  <xsl:output method="text" />
  <xsl:key name="definition" match="e:definitions/e:attributes/e:attribute" use="@id" />

  <xsl:template match="/e:FEAExport">
    <xsl:value-of select="e:data/e:generalUserData/e:userData[@name='Title']" />
    <xsl:text>&#10;Database: </xsl:text>
    <xsl:value-of select="e:definitions/e:volumeDetails/@name" />
    <xsl:text>&#10;Table: </xsl:text>
    <xsl:value-of select="e:definitions/e:tableDetails/@name" />
    <xsl:text>&#10;Unit system: </xsl:text>
    <xsl:value-of select="e:definitions/e:info/e:UnitSystem" />
    <xsl:text>&#10;</xsl:text>
    <xsl:apply-templates select="e:data/e:record" />
  </xsl:template>

  <xsl:template match="e:record">
    <xsl:text>&#10;Material: </xsl:text>
    <xsl:value-of select="e:fullname" />
    <xsl:text>&#10;</xsl:text>
    <xsl:for-each select="e:attributes/e:attribute">
      <xsl:text>  </xsl:text>
      <xsl:value-of select="e:simpleValue/e:Name" />
      <xsl:text>: </xsl:text>
      <xsl:choose>
        <xsl:when test="e:simpleValue/e:range">
          <xsl:value-of select="e:simpleValue/e:range/e:low" />
          <xsl:text> - </xsl:text>
          <xsl:value-of select="e:simpleValue/e:range/e:high" />
        </xsl:when>
        <xsl:otherwise>
          <xsl:value-of select="e:simpleValue/e:point" />
        </xsl:otherwise>
      </xsl:choose>
      <xsl:text> </xsl:text>
      <xsl:value-of select="key('definition', @attributeID)/e:Units/@name" />
      <xsl:text>&#10;</xsl:text>
    </xsl:for-each>
    <xsl:for-each select="e:userdata/e:userData">
      <xsl:text>  </xsl:text>
      <xsl:value-of select="@prompt" />
      <xsl:text>: </xsl:text>
      <xsl:value-of select="." />
      <xsl:text>&#10;</xsl:text>
    </xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
