<%@ Page Language="C#" AutoEventWireup="true" Inherits="LinkRedirectPage" %>
